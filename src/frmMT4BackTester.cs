using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace MT4BackTester
{
    public partial class frmMT4BackTester : Form
    {
        /// <summary>
        /// 設定ファイル名
        /// </summary>
        string IniFileName = "MT4BackTester.ini";
        /// <summary>
        /// 同時稼働数
        /// </summary>
        int ThreadCount = 1;

        /// <summary>
        /// Prefix for each run's TestReport path, and the folder that ResultsMarge scans for .htm
        /// reports. It is set through the settings dialog and saved as the ini file's 18th line.
        /// </summary>
        string ResultsFolder = String.Empty;
        /// <summary>
        /// MT4のデータフォルダ
        /// </summary>
        string DataFolder = String.Empty;

        /// <summary>
        /// This only creates the controls. Saved settings are applied later by the Load handler.
        /// </summary>
        public frmMT4BackTester()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初期処理
        /// </summary>
        private void frmMT4BackTester_Load(object sender, EventArgs e)
        {
            // The ini file is read one line per setting, in exactly the order the FormClosed
            // handler writes its 21 lines. A new setting must be added at the same position in
            // both places.
            try
            {
                // IniFileName is relative, so the file is looked up in the process's current
                // working directory.
                using (StreamReader sr = new StreamReader(IniFileName))
                {
                    txtMT4InstallFolder1.Text = sr.ReadLine();
                    // If the file ends before this line, ReadLine gives null and SetPair throws.
                    // The general catch below absorbs this, so the remaining settings keep their
                    // designer defaults.
                    SetPair(sr.ReadLine());
                    SetPeriod(sr.ReadLine());
                    SetTestModel(sr.ReadLine());
                    SetOptimization(sr.ReadLine());
                    SetTestDateEnable(sr.ReadLine());
                    // Parsed with the current culture, the same one the FormClosed handler used in
                    // ToString. A parse failure goes to the general catch and stops loading at
                    // this line.
                    dtpDateFrom.Value = DateTime.Parse(sr.ReadLine());
                    dtpDateTo.Value = DateTime.Parse(sr.ReadLine());
                    SetReplaceReport(sr.ReadLine());
                    // Applied after ShowEAList below, once the list holds the EAs.
                    string ea = sr.ReadLine();
                    SetMarge(sr.ReadLine());
                    string threads = sr.ReadLine();
                    // An empty or missing thread-count line leaves ThreadCount at 1. Otherwise the
                    // value also selects the matching radio button through SetMulti.
                    if (threads != null && threads != String.Empty)
                    {
                        ThreadCount = Convert.ToInt32(threads);
                        SetMulti();
                    }
                    txtMT4InstallFolder2.Text = sr.ReadLine();
                    txtMT4InstallFolder3.Text = sr.ReadLine();
                    txtMT4InstallFolder4.Text = sr.ReadLine();
                    SetClear(sr.ReadLine());
                    string spread = sr.ReadLine();
                    // When the file has no spread line, the list's first entry, "Current", is
                    // selected.
                    if (spread != null) cboSpread.Text = spread;
                    else cboSpread.SelectedIndex = 0;
                    ResultsFolder = sr.ReadLine();
                    SetChangeSettingFile(sr.ReadLine());
                    SetOneYearEach(sr.ReadLine());
                    DataFolder = sr.ReadLine();

                    // EA names come from DataFolder, so the list can only be filled after the 21st
                    // line has been read. Saved selections can only be restored once the list
                    // exists.
                    ShowEAList();
                    SetEAList(ea);
                }
            }
            catch (FileNotFoundException)
            {
                // Without a settings file, every control keeps its designer default except the
                // spread box, which is set to "Current".
                cboSpread.SelectedIndex = 0;
            }
            catch
            {
                // Any other failure is ignored. Settings applied before the failing line stay in
                // place, and later lines are not read.
                ;
            }
        }

        /// <summary>
        /// 同時起動数ラジオボタンクリックイベント
        /// </summary>
        private void rdoMulti_CheckedChanged(object sender, EventArgs e)
        {
            // The button's Text, "1" to "4", is the number of terminal slots.
            int count = Convert.ToInt16(((RadioButton)sender).Text);

            // A count of n enables install slots 2 through n and disables the others; slot 1
            // always stays usable. For example, 3 enables slots 2 and 3 and disables slot 4.
            switch (count)
            {
                case 1:
                    Install2Enabled(false);
                    Install3Enabled(false);
                    Install4Enabled(false);
                    break;
                case 2:
                    Install2Enabled(true);
                    Install3Enabled(false);
                    Install4Enabled(false);
                    break;
                case 3:
                    Install2Enabled(true);
                    Install3Enabled(true);
                    Install4Enabled(false);
                    break;
                case 4:
                    Install2Enabled(true);
                    Install3Enabled(true);
                    Install4Enabled(true);
                    break;
            }
            // The handler does not test Checked, so it also runs for the button being cleared.
            // ThreadCount ends up holding the count from whichever button's event runs last.
            ThreadCount = count;
        }

        /// <summary>
        /// インストールフォルダ選択ボタンクリックイベント
        /// </summary>
        private void btnInstallChoice_Click(object sender, EventArgs e)
        {
            // The dialog opens at Program Files with no new-folder button. The chosen folder is
            // later used as the location of terminal.exe.
            fbdOutput.Description = "MetaTrader4インストールフォルダ選択";
            fbdOutput.SelectedPath = @"C:\Program Files\";
            fbdOutput.ShowNewFolderButton = false;

            if (fbdOutput.ShowDialog() == DialogResult.OK)
            {
                // The clicked button's Tag, "1" to "4" as set in the designer, picks the text box
                // to fill. Only slot 1 refreshes the EA list, and ShowEAList changes nothing while
                // DataFolder is empty.
                switch (Convert.ToInt32((((Button)sender).Tag)))
                {
                    case 1:
                        txtMT4InstallFolder1.Text = fbdOutput.SelectedPath;
                        ShowEAList();
                        break;
                    case 2:
                        txtMT4InstallFolder2.Text = fbdOutput.SelectedPath;
                        break;
                    case 3:
                        txtMT4InstallFolder3.Text = fbdOutput.SelectedPath;
                        break;
                    case 4:
                        txtMT4InstallFolder4.Text = fbdOutput.SelectedPath;
                        break;
                }
            }
        }

        /// <summary>
        /// バックテスト実行ボタンクリックイベント
        /// </summary>
        private void btnBackTest_Click(object sender, EventArgs e)
        {
            // One builder is shared by every generated file and emptied after each write.
            StringBuilder sb = new StringBuilder();

            // Collects the full path of every settings file written. This list is the worker's
            // input, giving one terminal launch per entry.
            ArrayList alBacktestFile = new ArrayList();

            string results = string.Empty;

            // Nothing is written or launched unless every check in InputCheck passes.
            if (InputCheck())
            {
                // 結果クリア
                if (chkClear.Checked)
                {
                    // A failed clear stops the run before any file is written.
                    if (ClearFolder() == false) { return; }
                }

                // Writes one file per selected EA × checked pair × checked timeframe × year part.
                // For example, 2 EAs, 3 pairs and 2 timeframes without the yearly split give 12
                // files. Pairs and timeframes are visited in their containers' Controls order, and
                // every child is cast to CheckBox, so a non-CheckBox control added to gbPair or
                // gbPeriod would throw here.
                for (int i = 0; i < lstEA.SelectedItems.Count; i++)
                {
                    foreach (CheckBox pair in gbPair.Controls)
                    {
                        if (pair.Checked)
                        {
                            foreach (CheckBox period in gbPeriod.Controls)
                            {
                                if (period.Checked)
                                {
                                    // 一年毎に実行する場合
                                    int count = 1;
                                    if (chkOneYearEach.Checked)
                                    {
                                        // Counts the calendar years touched, inclusive: a start in
                                        // year Y and an end in year Y+2 give (Y+2 − Y) + 1 = 3
                                        // runs.
                                        count = (dtpDateTo.Value.Date.Year - (dtpDateFrom.Value.Date.Year)) + 1;
                                    }

                                    for (int j = 0; j < count; j++)
                                    {
                                        // 設定ファイル内容作成
                                        sb.AppendLine("; start strategy tester");
                                        // Each file is a key=value startup configuration for the
                                        // terminal, filled from the form's controls and the Get*
                                        // helpers.
                                        sb.AppendLine("TestExpert=" + lstEA.SelectedItems[i]);
                                        sb.AppendLine("TestExpertParameters=" + GetExpertParametersFileName(lstEA.SelectedItems[i].ToString(), period.Text));
                                        sb.AppendLine("TestSymbol=" + pair.Text);
                                        sb.AppendLine("TestPeriod=" + period.Text);
                                        // TestModel takes 0 for every tick, 1 for control points
                                        // and 2 for open prices only, as mapped by GetTestModel.
                                        sb.AppendLine("TestModel=" + GetTestModel());
                                        // Either "Current" or a number, as accepted by InputCheck.
                                        sb.AppendLine("TestSpread=" + cboSpread.Text);
                                        sb.AppendLine("TestOptimization=" + GetOptimization());
                                        sb.AppendLine("TestDateEnable=" + GetTestDateEnable());

                                        // MT4ではyyyy.MM.ddのフォーマットになる
                                        DateTime fromDate = dtpDateFrom.Value.Date;
                                        DateTime toDate = dtpDateTo.Value.Date;

                                        // Yearly split, traced for a start in year Y and an end in
                                        // year Y+2. With j=0 the run goes from the picked start to
                                        // Dec 31 of Y, j=1 covers Jan 1 to Dec 31 of Y+1, and j=2
                                        // runs from Jan 1 of Y+2 to the picked end. If both dates
                                        // fall in the same year, count is 1 and the picked range
                                        // is used unchanged.
                                        if (chkOneYearEach.Checked)
                                        {
                                            // 指定開始年から1年を足す
                                            if (j != 0) { fromDate = new DateTime((dtpDateFrom.Value.Date.Year + j), 1, 1); }

                                            // その年の年末まで
                                            if (j < count - 1) { toDate = new DateTime((dtpDateFrom.Value.Date.Year + j), 12, 31); }
                                        }

                                        // The text comes from DateTime.ToString in the current
                                        // culture. The two replacements give yyyy.MM.dd only when
                                        // that culture writes the date as yyyy/MM/dd and midnight
                                        // as " 0:00:00".
                                        sb.AppendLine("TestFromDate=" + fromDate.ToString().Replace("/", ".").Replace(" 0:00:00", ""));
                                        sb.AppendLine("TestToDate=" + toDate.ToString().Replace("/", ".").Replace(" 0:00:00", ""));

                                        if (chkOneYearEach.Checked)
                                        {
                                            // The report path is ResultsFolder\EA_PAIRPERIOD_YYYY,
                                            // for example ...\MyEA_USDJPYM15_YYYY. Without the
                                            // yearly split the year suffix is dropped.
                                            // ResultsMarge later splits these names back apart.
                                            results = ResultsFolder + "\\" + lstEA.SelectedItems[i] + "_" + pair.Text + period.Text + "_" +
                                                fromDate.Year.ToString();
                                        }
                                        else
                                        {
                                            results = ResultsFolder + "\\" + lstEA.SelectedItems[i] + "_" + pair.Text + period.Text;
                                        }

                                        sb.AppendLine("TestReport=" + results);
                                        // chkReplace is hidden in the designer, but its saved
                                        // state still goes into every file.
                                        sb.AppendLine("TestReplaceReport=" + GetReplaceReport());
                                        // Tells the terminal to close once its test has finished.
                                        sb.AppendLine("TestShutdownTerminal=true");

                                        // The returned path is what the worker later passes to
                                        // terminal.exe. Its name mirrors the report name but ends
                                        // in .txt under DataFolder\tester\MT4BackTester.
                                        alBacktestFile.Add(WriteBackTestSetFile(DataFolder, lstEA.SelectedItems[i].ToString(), pair.Text, period.Text, sb, fromDate.Year));

                                        // Empties the shared builder so the next file starts
                                        // clean.
                                        sb.Length = 0;
                                    }
                                }
                            }
                        }
                    }
                }

                // 終了　進捗画面
                ProgressForm form = new ProgressForm("進行状況ダイアログのテスト", new DoWorkEventHandler(ProgressDialog_DoWork), alBacktestFile);
                // Blocks until the ProgressForm closes. The form is given ProgressDialog_DoWork
                // and the file list, and its result tells cancel, error and success apart.
                DialogResult result = form.ShowDialog(this);

                // 結果
                if (result == DialogResult.Cancel)
                {
                    MessageBox.Show("実行を中止しました。");
                }
                else if (result == DialogResult.Abort)
                {
                    // On Abort, form.Error holds the exception that ended the work.
                    MessageBox.Show("エラー: " + form.Error.Message);
                }
                else if (result == DialogResult.OK)
                {
                    MessageBox.Show("すべてのバックテストが終了しました。", "MT4Backtester", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Disposed explicitly because a form shown with ShowDialog is not disposed when it
                // closes.
                form.Dispose();
            }
        }

        /// <summary>
        /// 進捗ダイアログ
        /// </summary>
        private void ProgressDialog_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the BackgroundWorker's thread, not the UI thread, and places one terminal
            // per settings file into ThreadCount slots.
            BackgroundWorker bw = (BackgroundWorker)sender;
            ArrayList backtestFile = (ArrayList)e.Argument;

            // スレッド
            Thread[] th = new Thread[ThreadCount];
            // 新規スレッドを起動したか
            bool newThreadStarted = false;
            // 起動したファイル数
            int launchedFiles = 0;
            // 全体の実行回数
            int totalTested = backtestFile.Count;
            // プログレスバー
            int progress = 0;

            // プログレスバー表示
            bw.ReportProgress(progress, (progress.ToString() + "% 終了しました(" + launchedFiles + "/" + totalTested + ")"));
            // Files are launched in list order. After each one, progress is launchedFiles ÷ total
            // × 100, truncated: with 8 files, the third launch reports 37%. The last file waits
            // for all threads, so 100% is reported only once every terminal has finished.
            foreach (string param in backtestFile)
            {
                // Polls until a slot is free, meaning it has never run or its thread has ended. If
                // all slots are busy, it sleeps one second and scans again.
                do
                {
                    // 空いているスレッドが有るか
                    for (int i = 0; i < ThreadCount; i++)
                    {
                        // キャンセル
                        if (bw.CancellationPending)
                        {
                            // Cancellation is noticed only while scanning slots. Terminals already
                            // started keep running and are not joined.
                            e.Cancel = true;
                            return;
                        }

                        // Slot i always starts terminal.exe from install folder i+1, so each slot
                        // has its own folder and runs one terminal at a time.
                        if (th[i] == null || th[i].IsAlive == false)
                        {
                            // バックテストを実行するクラス生成
                            ExecuteMT4 em = new ExecuteMT4(GetInstallFolderName(i + 1) + "\\terminal.exe", param);

                            // スレッド開始
                            th[i] = new Thread(em.Run);
                            // The thread executes em.Run and ends when Run returns, which frees
                            // the slot for the next file.
                            th[i].Start();

                            newThreadStarted = true;
                            break;
                        }
                    }

                    // Leaves the polling loop once this file has been placed, and resets the flag
                    // for the next file.
                    if (newThreadStarted)
                    {
                        newThreadStarted = false;
                        break;
                    }

                    Thread.Sleep(1000);
                }
                while (true);

                // 最後のファイルを起動したら、全スレッドの実行が終了するまで待機
                if (launchedFiles == totalTested - 1)
                {
                    // Reached after the last file has started. Blocking on every started thread
                    // means the worker finishes only when all runs have ended.
                    for (int i = 0; i < ThreadCount; i++)
                    {
                        if (th[i] != null) th[i].Join();
                    }
                }

                // 結果結合
                if ((chkMarge.Checked == true) && (chkMarge.Enabled == true))
                {
                    // 結果の結合
                    ResultsMarge();
                }

                // 起動したファイル数＋１
                launchedFiles++;

                // 進捗は、起動したファイル数÷実行回数 (最後のファイルは全スレッドの終了後)
                progress = (int)((double)launchedFiles / totalTested * 100);

                // プログレスバー表示
                bw.ReportProgress(progress, (progress.ToString() + "% 終了しました(" + launchedFiles + "/" + totalTested + ")"));
            }
        }

        /// <summary>
        /// 期間指定有り無しチェックボックス
        /// </summary>
        private void chkDateEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the period off also disables the yearly split, which works from the two
            // dates.
            if (chkDateEnable.Checked)
            {
                dtpDateFrom.Enabled = true;
                dtpDateTo.Enabled = true;
                chkOneYearEach.Enabled = true;
            }
            else
            {
                dtpDateFrom.Enabled = false;
                dtpDateTo.Enabled = false;
                chkOneYearEach.Enabled = false;
            }
        }

        /// <summary>
        /// 最適化実行チェックボックスチェック
        /// </summary>
        private void chkOptimizer_CheckedChanged(object sender, EventArgs e)
        {
            // The merge option is usable only while optimization is checked. ProgressDialog_DoWork
            // also requires chkMarge.Enabled before it merges.
            if (chkOptimizer.Checked)
            {
                chkMarge.Enabled = true;
            }
            else
            {
                chkMarge.Enabled = false;
            }
        }

        /// <summary>
        /// バックテスト設定ファイル出力
        /// </summary>
        private string WriteBackTestSetFile(string path, string eaName, string pair, string period, StringBuilder fileStrings, int year)
        {
            // Returns an empty string and writes nothing when path is null or empty.
            string filename = string.Empty;
            if ((path != null) && (path != String.Empty))
            {
                if (chkOneYearEach.Checked)
                {
                    // For example, DataFolder\tester\MT4BackTester\MyEA_USDJPYM15_YYYY.txt. The
                    // year is part of the name only while the yearly split is checked.
                    filename = path + "\\tester\\MT4BackTester\\" + eaName + "_" + pair + period + "_" + year.ToString() + ".txt";
                }
                else
                {
                    filename = path + "\\tester\\MT4BackTester\\" + eaName + "_" + pair + period + ".txt";
                }

                // フォルダーの存在チェック
                if (Directory.Exists(path + "\\tester\\MT4BackTester") == false)
                {
                    // フォルダ作成
                    Directory.CreateDirectory(path + "\\tester\\MT4BackTester\\");
                }

                // Overwrites any earlier file with the same name. WriteLine adds one line break
                // after the builder's own trailing one.
                System.IO.StreamWriter outputFile = new System.IO.StreamWriter(filename, false);
                outputFile.WriteLine(fileStrings.ToString());
                outputFile.Close();
            }
            return filename;
        }

        /// <summary>
        /// 設定ファイル保存
        /// </summary>
        private void frmMT4BackTester_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close and rewrites the whole ini file in the working directory, line
            // for line in the order the Load handler reads it.
            using (StreamWriter sw = new StreamWriter(IniFileName, false))
            {
                sw.WriteLine(txtMT4InstallFolder1.Text);

                string check = string.Empty;
                foreach (CheckBox pairChk in gbPair.Controls)
                {
                    if (pairChk.Checked)
                    {
                        // Each checked text is followed by a comma, for example "USDJPY,EURJPY,".
                        // SetPair later matches against this line by substring.
                        check = check + pairChk.Text + ",";
                    }
                }
                sw.WriteLine(check);

                check = string.Empty;
                foreach (CheckBox periodChk in gbPeriod.Controls)
                {
                    if (periodChk.Checked)
                    {
                        check = check + periodChk.Text + ",";
                    }
                }
                sw.WriteLine(check);

                sw.WriteLine(GetTestModel());
                sw.WriteLine(GetOptimization());
                sw.WriteLine(GetTestDateEnable());
                // Written with the current culture, so DateTime.Parse in the Load handler reads it
                // back.
                sw.WriteLine(dtpDateFrom.Value.ToString());
                sw.WriteLine(dtpDateTo.Value.ToString());
                sw.WriteLine(GetReplaceReport());

                check = string.Empty;
                for (int i = 0; i < lstEA.SelectedItems.Count; i++)
                {
                    // Each selected EA name gets a trailing comma. SetEAList relies on that comma
                    // to match whole names.
                    check = check + lstEA.SelectedItems[i] + ",";
                }
                sw.WriteLine(check);

                sw.WriteLine(GetMarge());
                // Written as a plain number for the Load handler's Convert.ToInt32.
                sw.WriteLine(ThreadCount);
                sw.WriteLine(txtMT4InstallFolder2.Text);
                sw.WriteLine(txtMT4InstallFolder3.Text);
                sw.WriteLine(txtMT4InstallFolder4.Text);
                sw.WriteLine(GetClear());
                sw.WriteLine(cboSpread.Text);
                sw.WriteLine(ResultsFolder);
                sw.WriteLine(GetChangeSettingFile());
                sw.WriteLine(GetOneYearEach());
                sw.WriteLine(DataFolder);

                sw.Close();
            }
        }

        /// <summary>
        /// 同時実行数インストールフォルダ使用不使用
        /// </summary>
        private void Install2Enabled(bool enabled)
        {
            // Each of slots 2–4 pairs a folder box with its choose button, and both are switched
            // together.
            txtMT4InstallFolder2.Enabled = enabled;
            btnInstallChoice2.Enabled = enabled;
        }
        private void Install3Enabled(bool enabled)
        {
            txtMT4InstallFolder3.Enabled = enabled;
            btnInstallChoice3.Enabled = enabled;
        }
        private void Install4Enabled(bool enabled)
        {
            txtMT4InstallFolder4.Enabled = enabled;
            btnInstallChoice4.Enabled = enabled;
        }

        /// <summary>
        /// EAリスト表示
        /// </summary>
        private void ShowEAList()
        {
            // Both slot 1 and DataFolder must be set; otherwise the list is left as it was.
            if ((txtMT4InstallFolder1.Text.Trim() != string.Empty) && ((DataFolder != string.Empty) && (DataFolder != null)))
            {
                // MQL4の下の\Expertsフォルダをチェック

                string[] files = Directory.GetFiles(DataFolder + "\\MQL4\\Experts", "*.ex4", System.IO.SearchOption.TopDirectoryOnly);

                // The list is cleared only after GetFiles has succeeded, so a missing Experts
                // folder throws before the old list is lost.
                lstEA.Items.Clear();

                foreach (string file in files)
                {
                    // Only top-level .ex4 files are listed, by name without extension. That name
                    // goes into TestExpert= and into the file names built later.
                    lstEA.Items.Add(Path.GetFileNameWithoutExtension(file));
                }
            }
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        private bool InputCheck()
        {
            // MT4のインストールフォルダのチェック
            if (txtMT4InstallFolder1.Text.Trim() == string.Empty)
            {
                // Checks run in order and stop at the first failure, after showing its message.
                MessageBox.Show("MT4のインストールフォルダ1を選択してください。", "MT4BackTester", MessageBoxButtons.OK);
                return false;
            }

            // Every slot up to ThreadCount needs a folder. For example, ThreadCount 3 requires
            // folders 1, 2 and 3.
            if ((ThreadCount > 1) && (txtMT4InstallFolder2.Text.Trim() == string.Empty))
            {
                MessageBox.Show("同時起動数が2以上の場合、MT4のインストールフォルダ2を選択してください。", "MT4BackTester", MessageBoxButtons.OK);
                return false;
            }

            if ((ThreadCount > 2) && (txtMT4InstallFolder3.Text.Trim() == string.Empty))
            {
                MessageBox.Show("同時起動数が3以上の場合、MT4のインストールフォルダ3を選択してください。", "MT4BackTester", MessageBoxButtons.OK);
                return false;
            }

            if ((ThreadCount > 3) && (txtMT4InstallFolder4.Text.Trim() == string.Empty))
            {
                MessageBox.Show("同時起動数が4の場合、MT4のインストールフォルダ4を選択してください。", "MT4BackTester", MessageBoxButtons.OK);
                return false;
            }

            // EAリストになにか入っているか
            if (lstEA.SelectedItems.Count == 0)
            {
                MessageBox.Show("バックテスト対象のEAを選択してください。リストにEAが表示されない場合、MT4のインストールフォルダを確認してください。", "MT4BackTester", MessageBoxButtons.OK);
                return false;
            }

            // 通貨ペアにチェックが有るか
            bool pairCheck = false;
            foreach (CheckBox pairChk in gbPair.Controls)
            {
                if (pairChk.Checked) pairCheck = true;
            }

            if (pairCheck == false)
            {
                MessageBox.Show("通貨ペアを選択してください。", "MT4BackTester", MessageBoxButtons.OK);
                return false;
            }

            // 時間にチェックが有るか
            bool periodCheck = false;
            foreach (CheckBox periodChk in gbPeriod.Controls)
            {
                if (periodChk.Checked) periodCheck = true;
            }

            if (periodCheck == false)
            {
                MessageBox.Show("時間を選択してください。", "MT4BackTester", MessageBoxButtons.OK);
                return false;
            }

            // スプレッド
            Double spread;
            // The spread must be "Current" or parse as a number in the current culture; for
            // example, "10" passes and "ten" fails.
            if (cboSpread.Text != "Current")
            {
                if (Double.TryParse(cboSpread.Text, out spread) == false)
                {
                    MessageBox.Show("スプレッドにはCurrentまたは数値を入力してください");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 結果ファイルをクリアする
        /// </summary>
        private bool ClearFolder()
        {
            try
            {
                // The settings files are written under the data folder (WriteBackTestSetFile). A
                // folder not made yet has nothing to clear; any other exception stops the whole run.
                if ((DataFolder != null) && (DataFolder != String.Empty) && Directory.Exists(DataFolder + "\\tester\\MT4BackTester"))
                {
                    // フォルダ下のファイルをクリア
                    ClearFolder(DataFolder + "\\tester\\MT4BackTester");
                }
            }
            catch (Exception e)
            {
                // Shows the error and returns false, which makes the caller stop before writing
                // anything.
                MessageBox.Show("MT4フォルダクリア時にエラーが発生しました。実行を中止します。エラー：" + e.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// フォルダ内のファイルをクリアする
        /// </summary>
        private void ClearFolder(string folder)
        {
            // Deletes only the files directly in the folder; subfolders and their contents stay.
            foreach (string file in Directory.GetFiles(folder))
            {
                File.Delete(file);
            }
        }
        /// <summary>
        /// EAのパラメータファイル名取得
        /// </summary>
        private string GetExpertParametersFileName(string eaName, String period)
        {
            // 設定ファイルはMT4のTesterフォルダ、Dataフォルダ下に配置する必要があります。

            // 実行しているMT4からみた相対パス
            string path = eaName + "_" + period + ".set";

            //期間ごとに設定ファイルを切り替える場合
            if (chkChangeSettingFile.Checked) return path;

            // For EA "MyEA" at M15, the result is "MyEA_M15.set" with per-timeframe files and
            // "MyEA.set" otherwise, the same for every timeframe.
            return eaName + ".set";
        }

        /// <summary>
        /// インストールフォルダ取得
        /// </summary>
        /// <returns></returns>
        private string GetInstallFolderName(int slot)
        {
            // Slots outside 1–4 give an empty string.
            string installFolder = string.Empty;

            switch (slot)
            {
                case 1:
                    installFolder = txtMT4InstallFolder1.Text;
                    break;
                case 2:
                    installFolder = txtMT4InstallFolder2.Text;
                    break;
                case 3:
                    installFolder = txtMT4InstallFolder3.Text;
                    break;
                case 4:
                    installFolder = txtMT4InstallFolder4.Text;
                    break;
            }

            return installFolder;
        }

        /// <summary>
        /// 最適化結果の結合
        /// </summary>
        private void ResultsMarge()
        {
            // Reads every .htm report in ResultsFolder into one table, sorts it by profit and
            // writes one combined HTML page. The whole folder is reread on every call.
            string fileName, eaName, pair, period;
            int index = 0;
            string fileLine = string.Empty;
            StreamReader sr;

            // DataTable作成
            DataTable dt = CreateDataTable();

            // DataRow加工
            ArrayList vals;
            int start = 0;

            // Only the top level of ResultsFolder is searched.
            string[] files = Directory.GetFiles(ResultsFolder, "*.htm", System.IO.SearchOption.TopDirectoryOnly);

            foreach (string file in files)
            {
                // ファイル名切り分け
                fileName = Path.GetFileNameWithoutExtension(file);
                // Splits the name, for example "MyEA_USDJPYM15": the EA is "MyEA" up to the first
                // '_', the pair is the six characters after it, and the timeframe is the rest,
                // "M15". A name without '_' or shorter than that makes Substring throw.
                index = fileName.IndexOf('_');
                eaName = fileName.Substring(0, index);
                pair = fileName.Substring(index + 1, 6);
                period = fileName.Substring(index + 7);

                // Opened once per report and closed after its rows have been read.
                sr = new StreamReader(file);

                // 必要な部分まで飛ばす
                for (int j = 0; j < 37; j++)
                {
                    fileLine = sr.ReadLine();
                }

                // The skip loop leaves the 37th line in fileLine, so that line is the first row
                // parsed. Rows continue until the end of the file or the first empty line.
                while ((fileLine != null) && (fileLine != String.Empty))
                {
                    DataRow dr = dt.NewRow();

                    // EA名、通貨ペア、時間
                    dr["ea"] = eaName;
                    dr["pair"] = pair;
                    dr["period"] = period;

                    // パラメータ
                    start = fileLine.IndexOf("title=");
                    // The parameter text sits in the title attribute. start + 7 skips the seven
                    // characters title=" and the value runs up to the next double quote.
                    int end = fileLine.IndexOf("\"", start + 7);
                    dr["parameter"] = fileLine.Substring(start + 7, end - (start + 7));
                    start = end;

                    // 各項目
                    for (int j = 0; j < 6; j++)
                    {
                        // Six cells per row fill columns 4–9, pl through drawdown_percent. Each
                        // call returns the cell text and the position to continue searching from.
                        vals = GetHtmlValues(fileLine, start);
                        dr[j + 4] = vals[0];
                        start = (int)vals[1];
                    }
                    // One table row per report line, tagged with the EA, pair and timeframe taken
                    // from the file name.
                    dt.Rows.Add(dr);

                    fileLine = sr.ReadLine();
                }
                sr.Close();
            }

            files.Initialize();

            // 結果を出力

            DataView dataView = dt.DefaultView;
            // pl is typed Double, so the sort is numeric with the largest profit first.
            dataView.Sort = "pl DESC";
            OutputHtmlFromDataView(dataView);
        }

        /// <summary>
        /// 結果結合用DataTable作成
        /// </summary>
        /// <returns></returns>
        private DataTable CreateDataTable()
        {
            // Columns are used by position: ResultsMarge writes dr[j + 4] for the six report
            // cells, and OutputHtmlFromDataView writes every column in order under
            // GetHtmlTableHeader's ten headings.
            DataTable dt = new DataTable();
            dt.Columns.Add("ea");
            dt.Columns.Add("pair");
            dt.Columns.Add("period");
            dt.Columns.Add("parameter");
            // Only pl is numeric; the other columns hold strings. Assigning text that does not
            // convert to Double into pl throws.
            dt.Columns.Add("pl", System.Type.GetType("System.Double"));
            dt.Columns.Add("total_trades");
            dt.Columns.Add("profit_factor");
            dt.Columns.Add("expected_payoff");
            dt.Columns.Add("drawdown");
            dt.Columns.Add("drawdown_percent");

            return dt;
        }

        /// <summary>
        /// htmlファイルから情報を抜き取る
        /// </summary>
        /// <returns></returns>
        private ArrayList GetHtmlValues(string fileLine, int start)
        {
            ArrayList val = new ArrayList();

            // The +3 skips "<td". The cell text is whatever comes before "</td>", with "
            // class=mspt>" or a bare ">" removed: "<td class=mspt>123.45</td>" gives "123.45" and
            // "<td>10</td>" gives "10".
            int s = fileLine.IndexOf("<td", start) + 3;
            int e = fileLine.IndexOf("</td>", s);
            val.Add(fileLine.Substring(s, e - s).Replace(" class=mspt>", "").Replace(">", ""));
            // s lies past this cell's "<td", so the next search from it finds the following cell.
            val.Add(s);

            return val;
        }

        /// <summary>
        /// htmlファイル出力
        /// </summary>
        private void OutputHtmlFromDataView(DataView htmlView)
        {
            // Under a culture that prints the time as yyyy/MM/dd HH:mm:ss, the name becomes
            // Marge_yyyyMMdd HHmmss.htm. Removing '/' and ':' keeps it a valid file name. The file
            // is written to the current working directory.
            string outputFile = "Marge_" + (DateTime.Now).ToString() + ".htm";
            outputFile = outputFile.Replace("/", "").Replace(":", "");

            // Rows alternate: the first data row is plain, the next grey, and so on.
            bool isWhiteRow = false;

            using (StreamWriter sw = new StreamWriter(outputFile, false))
            {
                // ヘッダー部
                sw.WriteLine("<html>");
                sw.WriteLine("<head>");
                sw.WriteLine("<meta http-equiv='Content-Type' content='text/html; charset=UTF-8'>");

                sw.WriteLine(GetHtmlCss());

                sw.WriteLine("</head>");

                // ボディ部
                sw.WriteLine("<body>");
                sw.WriteLine("<table width='100%'>");
                sw.WriteLine(GetHtmlTableHeader());

                foreach (DataRowView data in htmlView)
                {
                    if (isWhiteRow == false)
                    {
                        sw.WriteLine("<tr align=right>");
                        isWhiteRow = true;
                    }
                    else
                    {
                        sw.WriteLine("<tr bgcolor='#E0E0E0' align=right>");
                        isWhiteRow = false;
                    }
                    // The columns of CreateDataTable, in the same order as GetHtmlTableHeader.
                    for (int i = 0; i < htmlView.Table.Columns.Count; i++)
                    {
                        // Each value is written on its own line between td tags. The mspt class
                        // gives it the number format defined in GetHtmlCss.
                        sw.WriteLine("<td class=mspt>");
                        sw.WriteLine(data[i]);
                        sw.WriteLine("</td>");
                    }
                    sw.WriteLine("</tr>");
                }

                sw.WriteLine("</table>");
                sw.WriteLine("</body>");
                sw.WriteLine("</html>");

                sw.Close();
            }
        }

        /// <summary>
        /// Sets separate font sizes for screen and print. The mso-number-format classes are
        /// spreadsheet formatting hints; mspt means thousands separators with two decimals.
        /// </summary>
        private string GetHtmlCss()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("<style type='text/css' media='screen'>");
            sb.AppendLine("<!--");
            sb.AppendLine("td { font: 8pt Tahoma,Arial; }");
            sb.AppendLine("//-->");
            sb.AppendLine("</style>");

            sb.AppendLine("<style type='text/css' media='print'>");
            sb.AppendLine("<!--");
            sb.AppendLine("td { font: 7pt Tahoma,Arial; }");
            sb.AppendLine("//-->");
            sb.AppendLine("</style>");

            sb.AppendLine("<style type='text/css'>");
            sb.AppendLine("<!--");
            sb.AppendLine(".msdate { mso-number-format:'General Date'; }");
            sb.AppendLine(".mspt   { mso-number-format:\\#\\,\\#\\#0\\.00;  }");
            sb.AppendLine("//-->");
            sb.AppendLine("</style>");

            return sb.ToString();
        }

        /// <summary>
        ///　テーブルヘッダ
        /// </summary>
        private string GetHtmlTableHeader()
        {
            // Ten headings, in the same order as CreateDataTable's columns.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("<tr bgcolor='#C0C0C0' align=right>");
            sb.AppendLine("<th>EA名</th>"); // <th>：見出し
            sb.AppendLine("<th>通貨ペア</th>");
            sb.AppendLine("<th>時間</th>");
            sb.AppendLine("<th>パラメータ</th>");
            sb.AppendLine("<th>損益</th>");
            sb.AppendLine("<th>Total trades</th>");
            sb.AppendLine("<th>Profit factor</th>");
            sb.AppendLine("<th>Expected Payoff</th>");
            sb.AppendLine("<th>Drawdown</th>");
            sb.AppendLine("<th>Drawdown %</th>");
            sb.AppendLine("</tr>");

            return sb.ToString();
        }

        /// <summary>
        /// テストモデル取得
        /// </summary>
        private string GetTestModel()
        {
            // The value is written both to TestModel= and to the ini file, and SetTestModel maps
            // it back. When no button is checked, "0" is returned.
            if (rdoEveryTick.Checked) return "0";
            if (rdoControlPoint.Checked) return "1";
            if (rdoOpenOnly.Checked) return "2";

            return "0";
        }

        /// <summary>
        /// 最適化実行チェック取得
        /// </summary>
        private string GetOptimization()
        {
            // The Get* flag helpers return lowercase "true" or "false", exactly the strings the
            // Set* helpers compare against.
            if (chkOptimizer.Checked) return "true";
            return "false";
        }

        /// <summary>
        /// 結果を結合するかチェック取得
        /// </summary>
        private string GetMarge()
        {
            if (chkMarge.Checked) return "true";
            return "false";
        }

        /// <summary>
        /// 結果をクリアするかチェック取得
        /// </summary>
        private string GetClear()
        {
            if (chkClear.Checked) return "true";
            return "false";
        }

        /// <summary>
        /// テスト期間を設定するかチェック取得
        /// </summary>
        private string GetTestDateEnable()
        {
            if (chkDateEnable.Checked) return "true";
            return "false";
        }

        /// <summary>
        /// 結果を上書きでテストするかチェック取得
        /// </summary>
        private string GetReplaceReport()
        {
            if (chkReplace.Checked) return "true";
            return "false";
        }

        /// <summary>
        /// 時間ごとに設定ファイルを変えるかチェック取得
        /// </summary>
        /// <returns></returns>
        private string GetChangeSettingFile()
        {
            if (chkChangeSettingFile.Checked) return "true";
            return "false";
        }

        /// <summary>
        /// 一年ごとに実行するかチェック取得
        /// </summary>
        /// <returns></returns>
        private string GetOneYearEach()
        {
            if (chkOneYearEach.Checked) return "true";
            return "false";
        }

        /// <summary>
        /// 通貨ペアのセット
        /// </summary>
        private void SetPair(string pairLists)
        {
            foreach (CheckBox pair in gbPair.Controls)
            {
                // Substring match against the saved comma list: a box is ticked if its text
                // appears anywhere in the line. In the designer checkBox12 and checkBox26 both
                // read AUDCHF, so both follow the same saved entry.
                if (pairLists.IndexOf(pair.Text) >= 0)
                {
                    pair.Checked = true;
                }
            }
        }

        /// <summary>
        /// 時間のセット
        /// </summary>
        private void SetPeriod(string periodLists)
        {
            foreach (CheckBox period in gbPeriod.Controls)
            {
                // chkM1's text is "M1 " with a trailing space, which is also what FormClosed
                // saves, so a line such as "M15," does not tick it.
                if (periodLists.IndexOf(period.Text) >= 0)
                {
                    period.Checked = true;
                }
            }
        }

        /// <summary>
        /// テストモデルのセット
        /// </summary>
        private void SetTestModel(String model)
        {
            // Any other value, including null, leaves the buttons as they are.
            if (model == "0") rdoEveryTick.Checked = true;
            if (model == "1") rdoControlPoint.Checked = true;
            if (model == "2") rdoOpenOnly.Checked = true;
        }

        /// <summary>
        /// 最適化実行チェックのセット
        /// </summary>
        private void SetOptimization(String optimizer)
        {
            // Anything but exactly "true", including null from a short file, unchecks the box. If
            // that changes the state, chkOptimizer_CheckedChanged runs and sets chkMarge.Enabled
            // to match.
            if (optimizer == "true") chkOptimizer.Checked = true;
            else chkOptimizer.Checked = false;
        }

        /// <summary>
        /// 期間を設定するかチェックのセット
        /// </summary>
        private void SetTestDateEnable(String dateEnable)
        {
            // A change here fires chkDateEnable_CheckedChanged, which enables or disables the date
            // pickers and the yearly split together.
            if (dateEnable == "true") chkDateEnable.Checked = true;
            else chkDateEnable.Checked = false;
        }

        /// <summary>
        /// 結果を結合するかチェックのセット
        /// </summary>
        private void SetMarge(string marge)
        {
            if (marge == "true") chkMarge.Checked = true;
            else chkMarge.Checked = false;
        }

        /// <summary>
        /// 実行前に結果をクリアするかのセット
        /// </summary>
        /// <param name="clear"></param>
        private void SetClear(string clear)
        {
            if (clear == "true") chkClear.Checked = true;
            else chkClear.Checked = false;
        }

        /// <summary>
        /// 同時起動数のセット
        /// </summary>
        private void SetMulti()
        {
            // Values outside 1–4 change no button.
            switch (ThreadCount)
            {
                case 1:
                    rdoMulti1.Checked = true;
                    break;
                case 2:
                    rdoMulti2.Checked = true;
                    break;
                case 3:
                    rdoMulti3.Checked = true;
                    break;
                case 4:
                    rdoMulti4.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// 結果上書きチェックのセット
        /// </summary>
        private void SetReplaceReport(string replace)
        {
            if (replace == "true") chkReplace.Checked = true;
            else chkReplace.Checked = false;
        }

        /// <summary>
        /// EAリストボックスのセット
        /// </summary>
        private void SetEAList(string eaLists)
        {
            // Must run after ShowEAList has filled the list. Saved names no longer in the list are
            // ignored.
            if ((eaLists != null) && (eaLists != String.Empty))
            {
                for (int i = 0; i < lstEA.Items.Count; i++)
                {
                    // The saved list ends each name with a comma, so a name is matched whole: "MA"
                    // is not selected by "MACross,".
                    if (("," + eaLists).IndexOf("," + lstEA.Items[i].ToString() + ",") >= 0)
                    {
                        // .Selectedだと複数選択出来なかった
                        lstEA.SelectedIndices.Add(i);
                    }
                }
            }
        }

        /// <summary>
        /// 時間毎に設定ファイルを変えるチェックのセット
        /// </summary>
        /// <param name="changeTimeSetting"></param>
        private void SetChangeSettingFile(string changeTimeSetting)
        {
            if (changeTimeSetting == "true") chkChangeSettingFile.Checked = true;
            else chkChangeSettingFile.Checked = false;
        }
        /// <summary>
        /// 一年ごとに実行するかのセット
        /// </summary>
        /// <param name="oneYearEach"></param>
        private void SetOneYearEach(string oneYearEach)
        {
            if (oneYearEach == "true") chkOneYearEach.Checked = true;
            else chkOneYearEach.Checked = false;
        }

        /// <summary>
        /// Expert出力フォルダ設定
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            // The chosen results folder is read back after the dialog closes, whichever button
            // closed it.
            frmMT4Settings s = new frmMT4Settings();
            s.InstallNumber = System.Convert.ToInt32(((Button)sender).Tag);
            s.ResultsFolder = ResultsFolder;
            s.StartPosition = FormStartPosition.CenterParent;
            s.ShowDialog();

            // 戻り値受け取り
            ResultsFolder = s.ResultsFolder;
        }

        /// <summary>
        /// MT4データフォルダ
        /// </summary>
        private void btnDataFolder_Click(object sender, EventArgs e)
        {
            // DataFolder is passed in and read back through the dialog's ResultsFolder property.
            // The EA list is then rebuilt, since it comes from DataFolder\MQL4\Experts.
            frmDataFolderSettings s = new frmDataFolderSettings();
            s.InstallNumber = System.Convert.ToInt32(((Button)sender).Tag);
            s.ResultsFolder = DataFolder;
            s.StartPosition = FormStartPosition.CenterParent;
            s.ShowDialog();

            // 戻り値受け取り
            DataFolder = s.ResultsFolder;

            ShowEAList();
        }

        private void lnkTorrolia_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the same address the link label shows.
            System.Diagnostics.Process.Start("https://fxtools.example");
        }

        private void lnkTorroliaShop_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the same address the shop link label shows.
            System.Diagnostics.Process.Start("https://fxtools.example/shop/?p=23");
        }
    }
}
