using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Graphics;
using Kernel.Tag;
using LanguageEditor;
using PHIFunctionLibrary.Libs;
using Xunit;

namespace SmartView.CustomLogic.Tests
{
    // The Insert Condition screen, opened from its view as the host opens it.
    public class ConditionTests
    {
        private readonly StringWriter output = new StringWriter();
        private readonly GDocument document = new GDocument(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "365b8822-4fd8-453c-8088-63ed39a99f56.xml"));
        private readonly Condition condition = new Condition();

        public ConditionTests()
        {
            // Console.SetOut is process-wide, so each test instance replaces the writer before it
            // acts.
            Console.SetOut(output);
            condition.Document = document;
        }

        [Fact]
        public void StartupRunsTheStartupServiceClient()
        {
            condition.Startup(null);
            Assert.Contains("Service client run: Startup", output.ToString());
        }

        [Fact]
        public void ScreenTextGivesItsKeyOrTheLanguageTablesText()
        {
            Assert.Equal("Insert Condition", condition.Func____365b8822_4fd8_453c_8088_63ed39a99f56(new ITagProperty[0]));
            // This entry stays in the static table after this test ends.
            LanguageRuntime.Texts["Expression:"] = "Ausdruck:";
            Assert.Equal("Ausdruck:", condition.Func____c411d5ff_7f1c_4e43_9ce5_e4a2aa42a1b8(new ITagProperty[0]));
        }

        [Fact]
        public void Button1SavesTheTextBoxesAndRestartsTheTriggerEngine()
        {
            ((GTextBox)document.Controls["TextBox1"]).Text = "Tank high";
            ((GTextBox)document.Controls["TextBox2"]).Text = "Level > 90";
            ((GTextBox)document.Controls["TextBox3"]).Text = "Level - 90";
            // SVEvent keeps the events saved by earlier tests; skipping this count leaves only
            // this click's event.
            int saved = SVEvent.GetEventProperties().Length;
            condition.Button1_MouseUp(document.Controls["Button1"]);
            // The expected fields are the event name, TextBox2, 1, 0, TextBox1 and TextBox3,
            // joined with "; " by the stub.
            Assert.Equal(new[] { "newTrg; Level > 90; 1; 0; Tank high; Level - 90" }, SVEvent.GetEventProperties().Skip(saved));
            Assert.Contains("Engine restarted: Trigger", output.ToString());
        }

        [Fact]
        public void Button2ListsEverySavedEvent()
        {
            SVEvent.SaveEvent("newTrg", "Flow < 1", 1, 0, "Pump dry", "Flow");
            condition.Button2_MouseUp(document.Controls["Button2"]);
            // The combo box must hold every stored event in store order, including events saved by
            // other tests.
            Assert.Equal(SVEvent.GetEventProperties(), ((GComboBox)document.Controls["CmbEventList"]).Items);
        }

        [Fact]
        public void ScreenTagsAreAbsentAndHandlersRegisterOnce()
        {
            Assert.Null(condition.getScreenTagValue("#Level.Value"));
            int changing = 0, changed = 0;
            ScreenTagChangingHandler onChanging = tag => changing++;
            ScreenTagChangedHandler onChanged = tag => changed++;
            // Each delegate is registered twice but must still run only once per raised event.
            condition.RegisterOnScreenTagChanging(onChanging);
            condition.RegisterOnScreenTagChanging(onChanging);
            condition.RegisterOnScreenTagChanged(onChanged);
            condition.RegisterOnScreenTagChanged(onChanged);
            Raise("OnScreenTagChanging");
            Raise("OnScreenTagChanged");
            Assert.Equal(1, changing);
            Assert.Equal(1, changed);
        }

        [Fact]
        public void DisposeDisposesEveryControlAndLetsGoOfTheWindow()
        {
            condition.Dispose();
            // The view yields nine named objects.
            Assert.Equal(9, document.Controls.Count);
            Assert.All(document.Controls.Values, control => Assert.True(control.Disposed));
            // The field is static, so it is read with a null instance.
            Assert.Null(typeof(Condition).GetField("m_oWindow", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
        }

        // The host raises a screen tag's events; the screen keeps them private.
        private void Raise(string onEvent)
        {
            typeof(Condition).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(condition, new object[] { "#Level" });
        }
    }
}
