/*
 * Drives the Xray form through its buttons and checks what it recognises, which message boxes it
 * shows and which files it writes. Each test opens the form with Open, which points the form's
 * work folder at the folder beside the test assembly. The test then fills a path text box and
 * presses a button through Click inside Run. Run closes each message box as it appears and returns
 * their texts, so a test can check both the form's state and its messages. Test inputs live in
 * fresh temporary folders from NewFolder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace XRay.Tests
{
    public class XrayTests
    {
        [Fact]
        public void WorkRecognisesEveryImageOfTheFolder()
        {
            string load = NewFolder();
            // Two root names and one subfolder name are expected to collide with another image's
            // name, so the expected list below holds two names with a " 2" suffix, e.g. "patient_1
            // (a).png" and "patient1 a.png".
            SaveImage(load + "/patient_1 (a).png", Color.FromArgb(50, 50, 50));
            Directory.CreateDirectory(load + "/day2");
            SaveImage(load + "/day2/b.png", Color.FromArgb(200, 200, 200));
            SaveImage(load + "/b.png", Color.FromArgb(100, 100, 100));
            SaveImage(load + "/patient1 a.png", Color.FromArgb(150, 150, 150));

            using (Xray form = Open())
            {
                form.Controls.Find("textBoxPathLoad", true)[0].Text = load;
                List<string> shown = Run(() => Click(form, "buttonWork"));

                // Exactly one message box is expected for the whole recognition run.
                Assert.Single(shown);
                Assert.Equal(new[] { "b 2.png", "b.png", "patient1 a 2.png", "patient1 a.png" }, form.lungs.Select(l => l.Name).OrderBy(n => n));
                foreach (Xray.Lung lung in form.lungs)
                {
                    // Each output line reads like "Normal 80%", which splits on space and percent
                    // into "Normal", "80" and an empty part. The line with the highest number must
                    // match the lung's State and Chance.
                    string[] best = File.ReadAllLines(Exe + "/work/output/" + lung.Name.Replace(".png", ".txt"))
                        .Select(line => line.Split(' ', '%')).OrderByDescending(w => double.Parse(w[1], CultureInfo.InvariantCulture)).First();
                    Assert.Equal(best[0], lung.State);
                    Assert.Equal(double.Parse(best[1], CultureInfo.InvariantCulture), lung.Chance);
                    // The lung's image keeps the 8 by 6 size that SaveImage wrote.
                    Assert.Equal(new Size(8, 6), lung.ImageLung.Size);
                }
            }
        }

        [Fact]
        public void WorkWithoutImagesOrResultsShowsItsErrorAndListsNothing()
        {
            string noImages = NewFolder();
            File.WriteAllText(noImages + "/notes.txt", "no images");
            string damaged = NewFolder();
            File.WriteAllText(damaged + "/damaged.png", "no image");
            using (Xray form = Open())
            {
                Assert.Equal(new[] { "Укажите папку со снимками пациента!" }, Run(() =>
                {
                    // A path of a single space must count as no folder given.
                    form.Controls.Find("textBoxPathLoad", true)[0].Text = " ";
                    Click(form, "buttonWork");
                }));
                Assert.Equal(new[] { "В указанной папке снимки не найдены!" }, Run(() =>
                {
                    form.Controls.Find("textBoxPathLoad", true)[0].Text = noImages;
                    Click(form, "buttonWork");
                }));
                // A program that waits for results that never come would hang the test: after a minute one more file lets it go on.
                using (new System.Threading.Timer(_ => File.WriteAllText(Exe + "/work/output/late", ""), null, 60000, -1))
                    Assert.Equal(new[] { "Не удалось распознать снимки!" }, Run(() =>
                    {
                        form.Controls.Find("textBoxPathLoad", true)[0].Text = damaged;
                        Click(form, "buttonWork");
                    }));
                // None of the three failed runs may leave a lung in the list.
                Assert.Empty(form.lungs);
            }
        }

        [Fact]
        public void SaveCopiesTheResultsIntoTheChosenFolder()
        {
            string output = Exe + "/work/output";
            // A Guid name keeps this result apart from other files in the shared output folder.
            string name = Guid.NewGuid() + ".txt";
            string save = NewFolder();

            using (Xray form = Open())
            {
                // Creates the work folders first, so the output folder exists before the result is
                // written into it.
                form.CreateWorkFolder(Exe + "/work");
                File.WriteAllText(output + "/" + name, "Normal 80%");
                form.Controls.Find("textBoxPathSave", true)[0].Text = save;
                Assert.Empty(Run(() => Click(form, "buttonSaveFile")));
                Assert.Equal("Normal 80%", File.ReadAllText(save + "/" + name));

                form.Controls.Find("textBoxPathSave", true)[0].Text = "";
                Assert.Equal(new[] { "Укажите папку куда хотите поместить результаты распознавания!" }, Run(() => Click(form, "buttonSaveFile")));
                // With an empty save path, nothing may be copied to the file system root.
                Assert.False(File.Exists("/" + name));
            }
            // Removes the result so it does not show up in later runs that read the output folder.
            File.Delete(output + "/" + name);
        }

        /// <summary>
        /// The trailing slash is trimmed so that paths built as Exe + "/work" hold a single
        /// separator.
        /// </summary>
        static readonly string Exe = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');

        // Mono's Application.StartupPath is the folder of the process's exe, here the test host's: the form gets the folder
        // of XRay.exe as its work folder and working directory, as when the program runs.
        static Xray Open()
        {
            Xray form = new Xray();
            // saveWorkPath is private, so it is set by reflection, and the field name must match
            // the form's.
            typeof(Xray).GetField("saveWorkPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, Exe + "/work");
            Environment.CurrentDirectory = Exe;
            // Showing the form makes its buttons selectable, and PerformClick does nothing on a
            // button that cannot be selected.
            form.Show();
            return form;
        }

        /// <summary>
        /// Find searches nested containers too, and indexing throws if no control has that name.
        /// </summary>
        static void Click(Xray form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        // The program's message boxes are modal: a timer on the test's thread closes each one and keeps its text.
        static List<string> Run(Action action)
        {
            List<string> shown = new List<string>();
            // A Windows Forms timer ticks on the test's thread through the message loop that a
            // modal box runs, so it fires while action is blocked.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // The forms are copied with ToList because closing one changes
                    // Application.OpenForms during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is Xray)).ToList())
                    {
                        shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                // The timer is disposed once action returns, so a box opened after that is not
                // collected.
                action();
            }
            return shown;
        }

        static string NewFolder()
        {
            // A Guid name gives each call its own empty folder.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        }

        /// <summary>
        /// Writes an 8 by 6 PNG filled with one grey.
        /// </summary>
        static void SaveImage(string path, Color grey)
        {
            using (Bitmap image = new Bitmap(8, 6))
            {
                using (Graphics graphics = Graphics.FromImage(image))
                    graphics.Clear(grey);
                image.Save(path, ImageFormat.Png);
            }
        }
    }
}
