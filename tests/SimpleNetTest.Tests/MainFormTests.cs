/*
 * Drives the main form by calling its private handlers by name through reflection and reading the
 * lines it writes to its rich text box. Each test builds a form and feeds it a file, a chosen file
 * or Insert Data presses. It then compares the lines after each "Print out for item" header with
 * the items it expects. The helpers depend on the form's private field and method names, so
 * renaming any of them breaks these tests at run time, not at build time.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SimpleNetTest;
using Xunit;

public class MainFormTests
{
    static object Field(MainForm form, string name)
    {
        // GetField returns null for a missing name, so a renamed field fails here with a
        // NullReferenceException.
        return typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    static void Call(MainForm form, string name, params object[] args)
    {
        typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
    }

    static RichTextBox TextBox(MainForm form)
    {
        return (RichTextBox)Field(form, "textBox");
    }

    // The printed lists: the line after each "Print out for item N" line.
    static string[] Printed(MainForm form)
    {
        string[] lines = TextBox(form).Lines;
        // The check i > 0 keeps lines[i - 1] in range, and the first line can never be a printed
        // list.
        return lines.Where((line, i) => i > 0 && lines[i - 1].StartsWith("Print out for item")).ToArray();
    }

    static MainForm OpenFile(string mode, string text)
    {
        string fileName = Path.GetTempFileName();
        File.WriteAllText(fileName, text);
        MainForm form = new MainForm();
        Call(form, mode, fileName);
        // The file is deleted as soon as the handler returns, so the handler has to read it during
        // the call.
        File.Delete(fileName);
        return form;
    }

    // Presses Insert Data until it prints some list.
    static void InsertData(MainForm form)
    {
        // This stops after 50 presses, because a press can draw no list and print nothing, and a
        // run of such presses would otherwise loop forever.
        for (int i = 0; i < 50 && Printed(form).Length == 0; i++)
            Call(form, "OnInsert", null, EventArgs.Empty);
    }

    // Chooses a file in the File dialog as a user does, with the dialog's Open button. The
    // dialog reads the files of the folder it shows, so it is shown one with just this file.
    static void ChooseFile(MainForm form, string text)
    {
        // A new folder named by a fresh GUID keeps other temp files out of the dialog's listing.
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(folder);
        OpenFileDialog openFileDialog = (OpenFileDialog)Field(form, "openFileDialog1");
        openFileDialog.InitialDirectory = folder;
        openFileDialog.FileName = Path.Combine(folder, "book.txt");
        File.WriteAllText(openFileDialog.FileName, text);
        // The timer ticks on the UI thread while OnFile's dialog runs its own message loop. Each
        // tick clicks the accept button of the first open form other than the main one.
        using (Timer timer = new Timer { Interval = 100 })
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms)
                    if (dialog != form && dialog.AcceptButton != null)
                    {
                        dialog.AcceptButton.PerformClick();
                        return;
                    }
            };
            timer.Start();
            Call(form, "OnFile", null, EventArgs.Empty);
        }
        // The folder is deleted recursively because book.txt is still inside it.
        Directory.Delete(folder, true);
    }

    [Fact]
    public void WordsModePrintsEachWordSorted()
    {
        // "the" appears twice but gives one entry, "t h e ". "at." gives "a t ", without the full
        // stop and with the items spaced apart.
        using (MainForm form = OpenFile("OpenWordsFile", "the cat the dog cattle car at."))
            Assert.Equal(new[] { "a t ", "c a r ", "c a t t l e ", "d o g ", "t h e " }, Printed(form));
    }

    [Fact]
    public void FileIndexesEachChosenFile()
    {
        using (MainForm form = new MainForm())
        {
            ChooseFile(form, "cat dog");
            // Clearing here means the check sees only the second file's lists, and the exact match
            // also shows that cat and dog are not printed again.
            TextBox(form).Clear();
            ChooseFile(form, "ant bee");
            Assert.Equal(new[] { "a n t ", "b e e " }, Printed(form));
        }
    }

    [Fact]
    public void InsertDataPrintsValueAndTextLists()
    {
        using (MainForm form = new MainForm())
        {
            InsertData(form);
            // Each pair is one digit and one of six direction words, and each is followed by a
            // space.
            Assert.Matches(@"^(Value = \d String = (up|down|left|right|forward|backward) )+$", Printed(form)[0]);
        }
    }

    [Fact]
    public void InsertDataThatDrawsNoListPrintsNothing()
    {
        using (MainForm form = new MainForm())
        {
            // About one press in twenty draws no list: each press here starts a new net.
            bool drewNoList = false;
            for (int i = 0; i < 500 && !drewNoList; i++)
            {
                typeof(MainForm).GetField("demoNet", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, null);
                TextBox(form).Clear();
                Call(form, "OnInsert", null, EventArgs.Empty);
                // A press that prints nothing leaves the box empty, since it was cleared just
                // before.
                drewNoList = TextBox(form).Text == "";
            }
            Assert.True(drewNoList);
        }
    }

    [Fact]
    public void SearchDataWithNoResultNamesTheValueAndText()
    {
        using (MainForm form = new MainForm())
        {
            ((TextBox)Field(form, "searchValueBox")).Text = "10";
            ((TextBox)Field(form, "searchTextBox")).Text = "up";
            Call(form, "OnSearchData", null, EventArgs.Empty); // before any Insert Data
            // Ten has two digits, while Insert Data's values are single digits, so this search
            // finds nothing even after data exists.
            Assert.EndsWith("No results were returned for 10 up\n", TextBox(form).Text);
            InsertData(form);
            Call(form, "OnSearchData", null, EventArgs.Empty);
            Assert.EndsWith("No results were returned for 10 up\n", TextBox(form).Text);
        }
    }

    [Theory]
    [InlineData("OpenWordsFile", "the cat sat", "s a t ")]
    [InlineData("OpenSentencesFile", "the cat. a dog", "a dog ")]
    [InlineData("OpenParagraphsFile", "the cat\na dog", "a dog ")]
    public void FileWithoutFinalSeparatorKeepsItsLastItem(string mode, string text, string last)
    {
        using (MainForm form = OpenFile(mode, text))
            Assert.Contains(last, Printed(form));
    }

    /// <summary>
    /// The blank line adds no entry, and the entries come back sorted.
    /// </summary>
    [Fact]
    public void ParagraphsFileKeepsEachLineWhole()
    {
        // a blank line, then a line of one word
        using (MainForm form = OpenFile("OpenParagraphsFile", "the cat\n\nbird\na dog"))
            Assert.Equal(new[] { "a dog ", "bird", "the cat" }, Printed(form));
    }

    [Fact]
    public void SentencesSearchUsesEveryWord()
    {
        using (MainForm form = OpenFile("OpenSentencesFile", "the cat sat. the dog ran. a dog saw the cat run."))
        {
            Call(form, "OnSentencesClick", null, EventArgs.Empty);
            ((TextBox)Field(form, "searchStartingWithText")).Text = "the cat";
            ((TextBox)Field(form, "searchContainingText")).Text = "the cat";
            TextBox(form).Clear();
            Call(form, "OnSearchStartingWith", null, EventArgs.Empty);
            Assert.Equal(new[] { "the cat sat. " }, Printed(form));
            TextBox(form).Clear();
            Call(form, "OnSearchContaining", null, EventArgs.Empty);
            // Only sentences that hold the words in order are kept, so "the dog ran." is left out
            // because it has "the" but not "cat".
            Assert.Equal(new[] { "the cat sat. ", "a dog saw the cat run. " }, Printed(form));
        }
    }

    [Fact]
    public void SequentialSearchContainingFindsEveryRun()
    {
        using (MainForm form = OpenFile("OpenWordsFile", "abac banana aaab."))
        {
            ((CheckBox)Field(form, "sequentialCheckBox")).Checked = true;
            ((TextBox)Field(form, "searchContainingText")).Text = "ab";
            TextBox(form).Clear();
            Call(form, "OnSearchContaining", null, EventArgs.Empty);
            // "banana" holds a and b but never a then b, so only the runs in "abac" and "aaab"
            // match.
            Assert.Equal(new[] { "a b a c ", "a a a b " }, Printed(form));
        }
    }
}
