// Stand-in for the SmartView host's Graphics library and for its part in opening a screen:
// a document loaded from the screen's view, a window, and one plain control per named object.
// Nothing is drawn: what the host would do with the window is written as a line.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Graphics.Objects.ScriptObjects;
using Kernel.Logic;

namespace Graphics
{
    public interface IGWindow
    {
        double Width { get; set; }
        double Height { get; set; }
        double Left { get; set; }
        double Top { get; set; }
        string Title { get; set; }
        void Maximize();
        void Minimize();
        void Restore();
        void Close();
        void Print(string title);
    }

    public interface IGDocumentWrapper
    {
        IGWindow getWindow();
        object getScriptGraphicObjectByName(string name);
    }

    public class GDocument : IGDocumentWrapper
    {
        private readonly GWindow window = new GWindow();
        public readonly Dictionary<string, GControl> Controls;

        // Each element of the view is a named object; its kind (Button, TextBox, Label, ComboBox) is the element's name.
        public GDocument(string viewPath)
        {
            Controls = XDocument.Load(viewPath).Root.Elements().ToDictionary(
                e => (string)e.Attribute("Name"),
                e => (GControl)Activator.CreateInstance(Type.GetType("Graphics.G" + e.Name.LocalName, true)));
        }

        public IGWindow getWindow()
        {
            return window;
        }

        public object getScriptGraphicObjectByName(string name)
        {
            GControl control;
            Controls.TryGetValue(name, out control);
            return control;
        }
    }

    public class GWindow : IGWindow
    {
        public double Width { get; set; }
        public double Height { get; set; }
        public double Left { get; set; }
        public double Top { get; set; }
        public string Title { get; set; }
        public void Maximize() { Console.WriteLine("Window: maximize"); }
        public void Minimize() { Console.WriteLine("Window: minimize"); }
        public void Restore() { Console.WriteLine("Window: restore"); }
        public void Close() { Console.WriteLine("Window: close"); }
        public void Print(string title) { Console.WriteLine("Window: print " + title); }
    }

    public class GControl : ILogicalUnit, IDisposable
    {
        public bool Disposed { get; private set; }

        public void Dispose()
        {
            Disposed = true;
        }
    }

    public class GButton : GControl, IButton { }

    public class GLabel : GControl, ILabel { }

    public class GTextBox : GControl, ITextBox
    {
        public string Text { get; set; }
    }

    public class GComboBox : GControl, IComboBox
    {
        public readonly List<string> Items = new List<string>();

        public void InsertItem(string item)
        {
            Items.Add(item);
        }
    }
}

namespace Graphics.Objects.ScriptObjects
{
    public interface IButton : IDisposable { }
    public interface ILabel : IDisposable { }

    public interface ITextBox : IDisposable
    {
        string Text { get; set; }
    }

    public interface IComboBox : IDisposable
    {
        void InsertItem(string item);
    }
}
