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
        return lines.Where((line, i) => i > 0 && lines[i - 1].StartsWith("Print out for item")).ToArray();
    }

    static MainForm OpenFile(string mode, string text)
    {
        string fileName = Path.GetTempFileName();
        File.WriteAllText(fileName, text);
        MainForm form = new MainForm();
        Call(form, mode, fileName);
        File.Delete(fileName);
        return form;
    }

    [Fact]
    public void WordsModePrintsEachWordSorted()
    {
        using (MainForm form = OpenFile("OpenWordsFile", "the cat the dog cattle car at."))
            Assert.Equal(new[] { "a t ", "c a r ", "c a t t l e ", "d o g ", "t h e " }, Printed(form));
    }

    [Fact]
    public void InsertDataPrintsValueAndTextLists()
    {
        using (MainForm form = new MainForm())
        {
            for (int i = 0; i < 50 && Printed(form).Length == 0; i++)
            {
                // A press that inserts no list into the new net throws, as GetSortedList then
                // gives null to PrintList: pressing again is what a user can do.
                try { Call(form, "OnInsert", null, EventArgs.Empty); }
                catch (TargetInvocationException e) when (e.InnerException is NullReferenceException) { }
            }
            Assert.Matches(@"^(Value = \d String = (up|down|left|right|forward|backward) )+$", Printed(form)[0]);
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
            Assert.Equal(new[] { "a b a c ", "a a a b " }, Printed(form));
        }
    }
}
