// Does the SmartView host's part for the Insert Condition screen: opens it from its view, starts it,
// shows its texts, inserts a condition for each three arguments (name, condition, expression),
// lists the saved events and closes the screen.
using System;
using System.IO;
using Graphics;
using SmartView.CustomLogic;

static class Program
{
    static void Main(string[] args)
    {
        // The view file is read from the build output folder, and each of its elements becomes one
        // control, looked up by name below.
        GDocument document = new GDocument(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "365b8822-4fd8-453c-8088-63ed39a99f56.xml"));
        Condition condition = new Condition();
        condition.Document = document;
        condition.Startup(null);
        // Each of these gives the language table's text for its key, or the key itself when the
        // table has no entry.
        Console.WriteLine(condition.Func____365b8822_4fd8_453c_8088_63ed39a99f56(condition.GetTags365b8822_4fd8_453c_8088_63ed39a99f56()));
        Console.WriteLine(condition.Func____fccfd205_02a5_46fc_975b_937b8864a4fe(condition.GetTagsfccfd205_02a5_46fc_975b_937b8864a4fe()));
        Console.WriteLine(condition.Func____a979f3cd_df85_4096_a1b4_b2e002882c50(condition.GetTagsa979f3cd_df85_4096_a1b4_b2e002882c50()));
        Console.WriteLine(condition.Func____c411d5ff_7f1c_4e43_9ce5_e4a2aa42a1b8(condition.GetTagsc411d5ff_7f1c_4e43_9ce5_e4a2aa42a1b8()));
        Console.WriteLine(condition.Func____15bfb74f_9387_4a25_931d_a918dacaa1c4(condition.GetTags15bfb74f_9387_4a25_931d_a918dacaa1c4()));
        // Arguments are taken three at a time, so one or two left over at the end are ignored, and
        // no arguments insert nothing.
        for (int i = 0; i + 2 < args.Length; i += 3)
        {
            ((GTextBox)document.Controls["TextBox1"]).Text = args[i];
            ((GTextBox)document.Controls["TextBox2"]).Text = args[i + 1];
            ((GTextBox)document.Controls["TextBox3"]).Text = args[i + 2];
            condition.Button1_MouseUp(document.Controls["Button1"]);
        }
        // Button2 fills CmbEventList with every saved event, so the loop below lists what this run
        // inserted.
        condition.Button2_MouseUp(document.Controls["Button2"]);
        foreach (string item in ((GComboBox)document.Controls["CmbEventList"]).Items)
        {
            Console.WriteLine("CmbEventList: " + item);
        }
        condition.Dispose();
    }
}
