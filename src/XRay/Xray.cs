/*
 * Runs folder-based image recognition from a window. The Recognize button copies every .png from
 * the chosen folder into work/input and starts cmd.exe. A BackgroundWorker polls work/output until
 * two files per image plus one exist or the process exits. Results are then read into one Lung per
 * image, which feeds the grid and, through the current row, the picture box. The Save button
 * copies work/output elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text;

namespace XRay
{
    public partial class Xray : Form
    {
        /// <summary>
        /// One result row: grid name, work folders, the label with the highest score, that score,
        /// and the rendered .jpg shown in the picture box.
        /// </summary>
        [Serializable]
        public class Lung
        {
            public Lung()
            {

            }
            public Lung(string name,string pathSave,string pathLoad,string state, double chance, Bitmap imageLung)
            {
                this.name = name;
                this.pathSave = pathSave;
                this.pathLoad = pathLoad;
                this.state = state;
                this.chance = chance;
                this.imageLung = imageLung;
            }

            private string name;
            private string pathSave;
            private string pathLoad;
            private string state;
            private double chance;
            private Bitmap imageLung;

            public string PathSave { get => pathSave; set => pathSave = value; }
            public string PathLoad { get => pathLoad; set => pathLoad = value; }
            public string State { get => state; set => state = value; }
            public double Chance { get => chance; set => chance = value; }
            public string Name { get => name; set => name = value; }
            public Bitmap ImageLung { get => imageLung; set => imageLung = value; }
        }

        /// <summary>
        /// Data source for bindingSourceLung. Each run clears it, then adds one empty Lung per
        /// input image, which the result loop fills by index.
        /// </summary>
        public BindingList<Lung> lungs = new BindingList<Lung>();

        /// <summary>
        /// Work root under the program folder. Paths below append forward-slash segments to it,
        /// such as &lt;startup&gt;/work/input.
        /// </summary>
        private string saveWorkPath = Application.StartupPath.Replace("\\", "/") + "/work";

        /// <summary>
        /// Full paths of the renamed images in work/input. Its count sets how many output files and
        /// Lung rows are expected.
        /// </summary>
        private List<string> InputFiles = new List<string>();

        /// <summary>
        /// Start settings reused by every run; FileName is set just before each start. Output is
        /// decoded with code page 866, and no window is shown.
        /// </summary>
        private ProcessStartInfo procStart = new ProcessStartInfo()
        {
            Arguments = @"/crun2.cmd",
            RedirectStandardError = true,
            RedirectStandardOutput = true,
            RedirectStandardInput = true,
            StandardErrorEncoding = Encoding.GetEncoding(866),
            StandardOutputEncoding = Encoding.GetEncoding(866),
            CreateNoWindow = true,
            UseShellExecute = false,
        };

        public Xray()
        {

            InitializeComponent();
            SettingBindingSource();



        }

        /// <summary>
        /// The grid shows only its designer columns, whose DataPropertyName values pick Name and
        /// Chance. The picture box binding is built here but attached only after a finished run.
        /// </summary>
        public void SettingBindingSource()
        {

            bindingSourceLung.DataSource = lungs;

            dataGridViewLung.AutoGenerateColumns = false;

            dataGridViewLung.DataSource = bindingSourceLung;

            pictureBoxLungBinding = new Binding("Image", bindingSourceLung, "ImageLung", true);


        }

        private void buttonWork_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(saveWorkPath))
                CreateWorkFolder(saveWorkPath);

            if (string.IsNullOrWhiteSpace(textBoxPathLoad.Text))
            {
                MessageBox.Show("Укажите папку со снимками пациента!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Clears the previous run's files, which the output count checks below would otherwise
            // include.
            ClearWorkFolder(saveWorkPath);

            progressBarAnaliz.Value = 0;

            buttonWork.Enabled = false;

            Cursor = Cursors.WaitCursor;

            DirectoryInfo di = new DirectoryInfo(saveWorkPath + "/input");
            string directoryInputName = di.FullName;

            List<string> FileProcessImages = new List<string>();

            Stopwatch stopWatchTime = new Stopwatch();
            stopWatchTime.Start();

            DirectoryInfo fotoPathLoad = new DirectoryInfo(textBoxPathLoad.Text);

            // Searches all subfolders. Same-named files get a numbered name from FreeName rather
            // than overwriting each other.
            foreach (FileInfo imagefile in fotoPathLoad.GetFiles("*.png", SearchOption.AllDirectories))
            {
                imagefile.CopyTo(saveWorkPath + "/input/" + FreeName(saveWorkPath + "/input", imagefile.Name));
            }

            string timeWork = string.Empty;

            if (di.GetFiles("*.png").Length == 0)
            {
                Cursor = Cursors.Default;
                buttonWork.Enabled = true;
                MessageBox.Show("В указанной папке снимки не найдены!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The worker reports the raw output file count, so the maximum is the full expected
            // count: for 5 images, 5 * 2 + 1 = 11.
            progressBarAnaliz.Maximum = di.GetFiles().Length * 2 + 1;

            // Seconds spent copying; this is later subtracted to report the analysis time alone.
            double timeAddLung = Math.Round(stopWatchTime.Elapsed.TotalSeconds, 1);

            lungs.Clear();
            InputFiles.Clear();

            foreach (FileInfo fileInfo in di.GetFiles("*.png"))
            {
                string fileName = fileInfo.Name;

                // Strips brackets, parentheses, hyphens, underscores and some punctuation, so
                // "scan_(1).png" becomes "scan1.png". A changed name that is already taken gets a
                // free numbered name.
                fileName = fileName.Replace("[", "").Replace("-", "").Replace("?", "").Replace("!", "").Replace(")", "").Replace("(", "").Replace(",", "").Replace(":", "").Replace("]", "").Replace("_", "");

                if (fileName != fileInfo.Name)
                    fileName = FreeName(di.FullName, fileName);

                File.Move(fileInfo.FullName, di.FullName + "/" + fileName);

                InputFiles.Add(directoryInputName.Replace("\\", "/") + "/" + fileName);

                FileProcessImages.Add(fileName);
            }

            // Runs on the UI thread for each report. Setting Step to the difference moves the bar
            // to the reported count: from 3 to 7, Step is 4.
            backgroundWorkerProcess.ProgressChanged += new ProgressChangedEventHandler(
            delegate (object sender2, ProgressChangedEventArgs e2)
            {
                progressBarAnaliz.Style = ProgressBarStyle.Continuous;
                progressBarAnaliz.Step = e2.ProgressPercentage - progressBarAnaliz.Value;
                progressBarAnaliz.PerformStep();
            }
            );

            // The worker starts before the process exists. While process is null, its loop keeps
            // polling.
            process = null;
            backgroundWorkerProcess.RunWorkerAsync();

            procStart.FileName = "cmd.exe";

            process = Process.Start(procStart);
            process.OutputDataReceived += Process_OutputDataReceived;
            // Reads the redirected streams asynchronously, so the child is not blocked by a full
            // pipe.
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();

            // Blocks this handler until polling ends but keeps pumping messages, so the window
            // repaints and progress events are handled.
            while (backgroundWorkerProcess.IsBusy)
            {
                Application.DoEvents();
            }

            // Too few files means polling stopped because the process exited. The grid stays
            // empty, since lungs was already cleared.
            if (new DirectoryInfo(saveWorkPath + "/output").GetFiles().Length < InputFiles.Count * 2 + 1)
            {
                Cursor = Cursors.Default;
                buttonWork.Enabled = true;
                MessageBox.Show("Не удалось распознать снимки!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Rows are added empty. Each lungs[i] is then paired with FileProcessImages[i].
            AddLung(lungs, InputFiles.Count);

            for (int i = 0; i < lungs.Count; i++)
            {


                lungs[i].PathSave = saveWorkPath + "/output";
                lungs[i].PathLoad = directoryInputName;
                lungs[i].Name = FileProcessImages[i];

                using (FileStream fs = File.OpenRead(saveWorkPath + "/output/" + FileProcessImages[i].Replace(".png", ".txt")))
                {
                    byte[] array = new byte[fs.Length];
                    fs.Read(array, 0, array.Length);
                    string textFromFile = Encoding.Default.GetString(array);

                    // Including '%' turns a line like "label 87.5%" into ["label", "87.5"]. The
                    // first word is the label and the second is its score.
                    char[] delimiter = new char[] { ' ', '\t', '\r','\n','%' };

                    char[] lineDelimiter = new char[] { '\r', '\n' };

                    string[] linesFromFile = textFromFile.Split(lineDelimiter, StringSplitOptions.RemoveEmptyEntries);

                    double maxChance=double.MinValue;

                    string stateCor = string.Empty;

                    foreach (string lineFromFile in linesFromFile)
                    {
                        if (!string.IsNullOrWhiteSpace(lineFromFile))
                        {
                            string[] words = lineFromFile.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                            // Uses the invariant culture, so a dot is the decimal separator under
                            // any locale. A line with fewer than two words throws here.
                            double chance = Convert.ToDouble(words[1], System.Globalization.CultureInfo.InvariantCulture);
                            if (chance > maxChance)
                            {
                                maxChance = chance;
                                stateCor = words[0];
                            }
                        }
                    }
                    if ((!string.IsNullOrWhiteSpace(stateCor)) && (maxChance != double.MinValue))
                    {
                        lungs[i].State = stateCor;
                        lungs[i].Chance = maxChance;
                    }
                }

                using (FileStream fs = File.OpenRead(saveWorkPath + "/output/" + FileProcessImages[i].Replace(".png", ".jpg")))
                using (Image image = Image.FromStream(fs))
                {
                    // Copying into a new Bitmap lets the stream and the decoded image be disposed
                    // without keeping the .jpg open.
                    lungs[i].ImageLung = new Bitmap(image);
                }

            }


            // Clearing first lets each run attach the same Binding again without binding Image
            // twice.
            pictureBoxLung.DataBindings.Clear();

            pictureBoxLung.DataBindings.Add(pictureBoxLungBinding);

            Cursor = Cursors.Default;

            buttonWork.Enabled = true;

            stopWatchTime.Stop();

            // Analysis time is the total minus the copy time. Throughput is rows over total
            // seconds: 10 images in 4.0 s gives 2.5.
            timeWork += " Время потраченное на анализ " + lungs.Count.ToString() + " снимков = " + (Math.Round(stopWatchTime.Elapsed.TotalSeconds, 1) - timeAddLung).ToString() + " секунд.";

            timeWork += " Общее время выполнения = " + Math.Round(stopWatchTime.Elapsed.TotalSeconds, 1).ToString() + " секунд. Что состовляет "
                + Math.Round(lungs.Count/stopWatchTime.Elapsed.TotalSeconds, 1).ToString() + " снимков в секунду.";

            MessageBox.Show(timeWork, "Информация!", MessageBoxButtons.OK, MessageBoxIcon.Information);

            labelProcessAnaliz.Text = "Распознавание снимков: " +
            Math.Round(lungs.Count / stopWatchTime.Elapsed.TotalSeconds, 1).ToString() + " в секунду.";

            stopWatchTime.Reset();

        }

        /// <summary>
        /// Subfolders are created only along with a missing root. An existing root is left as it
        /// is.
        /// </summary>
        public void CreateWorkFolder(string WorkPath)
        {
            if (!Directory.Exists(WorkPath))
            {
                Directory.CreateDirectory(WorkPath);
                Directory.CreateDirectory(WorkPath + "/input");
                Directory.CreateDirectory(WorkPath + "/output");
            }
        }

        /// <summary>
        /// Deletes only the top-level files. Both folders must exist, or GetFiles throws.
        /// </summary>
        public void ClearWorkFolder(string WorkPath)
        {
            DirectoryInfo di;

            di = new DirectoryInfo(WorkPath + "/input");

            FileInfo[] infosInput = di.GetFiles();

            for (int i = 0; i < infosInput.Length; i++)
            {
                infosInput[i].Delete();
            }

            di = new DirectoryInfo(WorkPath + "/output");

            FileInfo[] infosOutput = di.GetFiles();

            for (int i = 0; i < infosOutput.Length; i++)
            {
                infosOutput[i].Delete();
            }

        }

        /// <summary>
        /// Returns name unchanged if it is free. Otherwise it adds a space and a counter from 2: if
        /// a.png and a 2.png exist, it returns a 3.png.
        /// </summary>
        private static string FreeName(string folder, string name)
        {
            string freeName = name;
            for (int n = 2; File.Exists(folder + "/" + freeName); n++)
                freeName = Path.GetFileNameWithoutExtension(name) + " " + n + Path.GetExtension(name);
            return freeName;
        }

        public void AddLung(BindingList<Lung> lungsB, int count)
        {
            for (int i = 0; i < count; i++)
            {
                lungsB.Add(new Lung());
            }

        }

        /// <summary>
        /// Polls work/output on a worker thread and reports the file count. It stops at two files
        /// per image plus one, or once the assigned process has exited, with no delay between
        /// checks.
        /// </summary>
        private void backgroundWorkerProcess_DoWork(object sender, DoWorkEventArgs e)
        {
            int fileCount = 0;

            do
            {
                DirectoryInfo di = new DirectoryInfo(saveWorkPath + "/output");
                fileCount = di.GetFiles().Count();
                Application.DoEvents();
                backgroundWorkerProcess.ReportProgress(fileCount);

            } while (fileCount < InputFiles.Count * 2 + 1 && (process == null || !process.HasExited));

            e.Cancel = true;
        }

        private void backgroundWorkerProcess_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarAnaliz.Style = ProgressBarStyle.Continuous;
            progressBarAnaliz.Value = e.ProgressPercentage;
        }

        private void Process_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {

        }

        private void buttonPathLoad_Click(object sender, EventArgs e)
        {
            FotoPathLoad();
        }

        /// <summary>
        /// Returns true and fills the load box only when a folder was chosen. On cancel, the box
        /// keeps its text.
        /// </summary>
        public bool FotoPathLoad()
        {
            bool ExecuteWork = false;

            string FotoInputPath = PathInputDirectory();

            if (!string.IsNullOrWhiteSpace(FotoInputPath))
            {
                textBoxPathLoad.Text = FotoInputPath;
                ExecuteWork = true;
            }

            return ExecuteWork;
        }

        private string PathInputDirectory()
        {
            string path = string.Empty;
            if (folderBrowserDialogPathLoad.ShowDialog() == DialogResult.OK)
            {
                path = new DirectoryInfo(folderBrowserDialogPathLoad.SelectedPath).FullName;
            }
            return path;
        }

        private void buttonPathSave_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialogPathSave.ShowDialog() == DialogResult.OK)
                textBoxPathSave.Text = folderBrowserDialogPathSave.SelectedPath;
            else
                textBoxPathSave.Text = string.Empty;

        }

        private void buttonSaveFile_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(textBoxPathSave.Text))
            {
                MessageBox.Show("Укажите папку куда хотите поместить результаты распознавания!", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Cursor = Cursors.WaitCursor;
            buttonSaveFile.Enabled = false;
            TransferFile(saveWorkPath + "/output", textBoxPathSave.Text);
            buttonSaveFile.Enabled = true;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies only top-level files, overwriting same-named ones. pathsave must already exist.
        /// </summary>
        public void TransferFile(string pathload, string pathsave)
        {
            DirectoryInfo di = new DirectoryInfo(pathload);
            foreach (FileInfo fileInfo in di.GetFiles())
                fileInfo.CopyTo(pathsave + "/" + fileInfo.Name, true);
        }



    }
}
