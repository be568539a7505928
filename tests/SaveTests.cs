/*
 * Tests the output and input file handling end to end on a form that really unfolds two generated
 * pages. Run starts a timer from Helpers that answers the modal dialogs with the given buttons,
 * calls the handler by name, then stops the timer. The tests check the files on disk after saving,
 * PDF export, removing and exit, and check the unsaved flag. Each test works in its own new
 * temporary folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace BookCorrection.Tests
{
    public class SaveTests
    {
        /// <summary>A document project with two pages unfolded into the working folder.</summary>
        private static Form1 Unfolded(out string[] outputs)
        {
            // Project 1 with two made pages, unfolded and waited on, so the outputs exist on disk
            // before any test touches them.
            Form1 form = Helpers.Opened(1, Helpers.MadePage(false, "one"), Helpers.MadePage(false, "two"));
            form.Call("buttonUnfold_Click", form, EventArgs.Empty);
            form.Wait("backgroundWorker");
            string dir = form.Field<string>("myDocDirectory");
            // The output list holds file names only; they are joined with the working folder to
            // get the paths on disk.
            outputs = form.Field<CheckedListBox>("checkListBoxOut").Items.Cast<object>().Select(o => Path.Combine(dir, o.ToString())).ToArray();
            Assert.Equal(2, outputs.Length);
            return form;
        }

        private static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        private static void Run(Form1 form, string handler, string fileName, params string[] buttons)
        {
            // The handler blocks on modal dialogs, so they must be answered by a timer that is
            // already running; it is stopped afterwards so it cannot answer a later test's dialog.
            Timer answers = Helpers.AnswerDialogs(fileName, buttons);
            form.Call(handler, form, EventArgs.Empty);
            answers.Stop();
        }

        [Fact]
        public void SaveAsCopiesJustTheCheckedOutputs()
        {
            string[] outputs;
            Form1 form = Unfolded(out outputs);
            string target = NewFolder();
            // Unchecking the second output checks that Save As copies only checked items.
            form.Field<CheckedListBox>("checkListBoxOut").SetItemChecked(1, false);
            form.Field<FolderBrowserDialog>("folderBrowserDialogOut").SelectedPath = target;
            Run(form, "toolStripMenuSaveAs_Click", null, "OK");
            Assert.Equal(new[] { Path.GetFileName(outputs[0]) }, Directory.GetFiles(target).Select(Path.GetFileName));
            form.Dispose();
        }

        [Fact]
        public void SaveAllAndSaveCopyEveryOutputAndAskBeforeReplacing()
        {
            string[] outputs;
            Form1 form = Unfolded(out outputs);
            string target = NewFolder();
            form.Field<FolderBrowserDialog>("folderBrowserDialogOut").SelectedPath = target;
            Run(form, "contextMenuStripOut_saveall", null, "OK");
            // The files in the folder are sorted by name before comparing, because the order of
            // Directory.GetFiles is not fixed.
            Assert.Equal(outputs.Select(Path.GetFileName), Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(n => n));
            string saved = Path.Combine(target, Path.GetFileName(outputs[0]));
            // A file that already exists under the same name triggers the replace question. "No"
            // keeps it, "Yes" overwrites it with the output's bytes, and the completed save clears
            // bool_save.
            File.WriteAllText(saved, "older");
            Run(form, "buttonSave_Click", null, "OK", "No");
            Assert.Equal("older", File.ReadAllText(saved));
            Run(form, "buttonSave_Click", null, "OK", "Yes");
            Assert.Equal(File.ReadAllBytes(outputs[0]), File.ReadAllBytes(saved));
            Assert.False(form.Field<bool>("bool_save"));
            form.Dispose();
        }

        [Fact]
        public void SaveAsPdfWritesOnePagePerCheckedOutput()
        {
            string[] outputs;
            Form1 form = Unfolded(out outputs);
            string pdf = Path.Combine(NewFolder(), "pages.pdf");
            Run(form, "toolStripMenuPDF_Click", pdf, "Save", "OK");
            string text = File.ReadAllText(pdf);
            Assert.StartsWith("%PDF", text);
            // The \b stops the count from including "/Type /Pages", because the "s" after "Page"
            // leaves no word boundary; two page objects means one per checked output.
            Assert.Equal(2, Regex.Matches(text, @"/Type /Page\b").Count);
            Assert.Contains("/OpenAction", text);
            form.Dispose();
        }

        [Fact]
        public void RemovingOutputsDeletesTheirFiles()
        {
            string[] outputs;
            Form1 form = Unfolded(out outputs);
            // Remove acts on checked items: the first output, still checked, is deleted, and the
            // unchecked second one stays on disk.
            form.Field<CheckedListBox>("checkListBoxOut").SetItemChecked(1, false);
            form.Call("contextMenuStripOut_remove", form, EventArgs.Empty);
            Assert.False(File.Exists(outputs[0]));
            Assert.True(File.Exists(outputs[1]));
            // Remove all deletes the rest, empties the list and disables Save.
            form.Call("removeAllToolStripMenuItem_Click", form, EventArgs.Empty);
            Assert.False(File.Exists(outputs[1]));
            Assert.Empty(form.Field<CheckedListBox>("checkListBoxOut").Items);
            Assert.False(form.Field<Button>("buttonSave").Enabled);
            form.Dispose();
        }

        [Fact]
        public void RemovingInputsDeletesTheirSnpFiles()
        {
            string one = Helpers.MadePage(false, "one"), two = Helpers.MadePage(false, "two");
            Form1 form = Helpers.Opened(1, one, two);
            string dir = form.Field<string>("myDocDirectory");
            CheckedListBox inputs = form.Field<CheckedListBox>("checkListBoxIn");
            // The inputs hold full paths; removing the checked "one" leaves "two" and deletes only
            // one.snp. The .snp names are the base names that findPage uses.
            inputs.SetItemChecked(1, false);
            form.Call("contextMenuStripIn_remove", form, EventArgs.Empty);
            Assert.Equal(new object[] { two }, inputs.Items.Cast<object>());
            Assert.False(File.Exists(Path.Combine(dir, "one.snp")));
            Assert.True(File.Exists(Path.Combine(dir, "two.snp")));
            form.Call("removeAllToolStripMenuItem1_Click", form, EventArgs.Empty);
            Assert.Empty(inputs.Items);
            Assert.False(File.Exists(Path.Combine(dir, "two.snp")));
            Assert.False(form.Field<Button>("buttonUnfold").Enabled);
            form.Dispose();
        }

        [Fact]
        public void ExitAsksAndDeletesTheUnsavedOutputsOnlyOnOk()
        {
            string[] outputs;
            Form1 form = Unfolded(out outputs);
            // Cancel keeps the form and the unsaved outputs; OK disposes the form and deletes
            // them.
            Run(form, "exitToolStripMenuItem_Click_1", null, "Cancel");
            Assert.False(form.IsDisposed);
            Assert.True(outputs.All(File.Exists));
            Run(form, "exitToolStripMenuItem_Click_1", null, "OK");
            Assert.True(form.IsDisposed);
            Assert.False(outputs.Any(File.Exists));
        }

        [Fact]
        public unsafe void ParameterDialogsWriteTheTypedValuesThroughTheirPointers()
        {
            // Each dialog gets pointers to these locals and writes what was typed through them.
            double repeat = 0, min = 0, max = 0, sd = 0, alpha = 0, beta = 0, sd2 = 0;
            Form[] dialogs =
            {
                new pEdgeForm(&repeat), new pLevelForm(&min, &max, &sd), new pModulateForm(&alpha, &beta, &sd2), new pOCRForm(null)
            };
            string[][] typed = { new[] { "3" }, new[] { "0.25", "4", "1.5" }, new[] { "1.5", "2", "0.5" }, new string[0] };
            string[][] boxes = { new[] { "input_tbx" }, new[] { "MinAlpha_tbx", "valueDifMax_tbx", "valueSd_tbx" }, new[] { "alpha_tbx", "beta_tbx", "valueSd_tbx" }, new string[0] };
            // A box that holds no number keeps the dialog open and writes nothing.
            Form[] refused = { new pEdgeForm(&repeat), new pLevelForm(&min, &max, &sd), new pModulateForm(&alpha, &beta, &sd2) };
            for (int k = 0; k < refused.Length; k++)
            {
                for (int i = 0; i < boxes[k].Length; i++)
                    refused[k].Field<TextBox>(boxes[k][i]).Text = i == boxes[k].Length - 1 ? "x" : "7";
                refused[k].Show();
                refused[k].Field<Button>("Ok_Btn").PerformClick();
                Assert.Equal(DialogResult.None, refused[k].DialogResult);
                refused[k].Close();
            }
            // The sum staying 0 shows that no refused dialog wrote any value, not even its valid
            // ones.
            Assert.Equal(0, repeat + min + max + sd + alpha + beta + sd2);
            for (int k = 0; k < dialogs.Length; k++)
            {
                for (int i = 0; i < boxes[k].Length; i++)
                    dialogs[k].Field<TextBox>(boxes[k][i]).Text = typed[k][i];
                // pOCRForm has no boxes and is only expected to return OK. Each ShowDialog is
                // modal, so the OK answer needs the timer.
                Timer answer = Helpers.AnswerDialogs(null, "OK");
                Assert.Equal(DialogResult.OK, dialogs[k].ShowDialog());
                answer.Stop();
            }
            // The typed strings come back as doubles in the order of the pointers passed to the
            // constructors.
            Assert.Equal(new[] { 3, 0.25, 4, 1.5, 1.5, 2, 0.5 }, new[] { repeat, min, max, sd, alpha, beta, sd2 });
        }
    }
}
