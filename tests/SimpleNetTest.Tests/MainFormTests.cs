using System;
using System.IO;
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

    // The printed lists: every second line, after each "Print out for item N" line.
    static string[] Printed(MainForm form)
    {
        string[] lines = ((RichTextBox)Field(form, "textBox")).Lines;
        string[] lists = new string[lines.Length / 2];
        for (int i = 0; i < lists.Length; i++)
            lists[i] = lines[2 * i + 1];
        return lists;
    }

    [Fact]
    public void InsertDataPrintsValueAndTextLists()
    {
        using (MainForm form = new MainForm())
        {
            for (int i = 0; i < 50 && Printed(form).Length == 0; i++)
                Call(form, "OnInsert", null, EventArgs.Empty);
            Assert.Matches(@"^(Value = \d String = (up|down|left|right|forward|backward) )+$", Printed(form)[0]);
        }
    }
}
