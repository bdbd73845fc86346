// Stand-in for the SmartView host's Kernel libraries: only what the screen logic calls.
// The host's service clients are not rebuilt: running one writes a line saying so.
using System;
using Graphics;

namespace Kernel.Configuration { }
namespace Kernel.AppClient { }
namespace Kernel.Cluster { }
namespace Kernel.Encryption { }
namespace Kernel.Security { }
namespace Kernel.Client { }

namespace Kernel.Logic
{
    // What the host calls on a screen's logic once it has opened the screen.
    public interface IDocumentLogic
    {
        IGDocumentWrapper Document { set; }
    }

    // The object that raised an event: the sender of Startup and of the MouseUp handlers.
    public interface ILogicalUnit { }
}

namespace Kernel.Tag
{
    public interface ITagProperty { }

    public class ScriptTagWrapper
    {
        public string _Name { get; set; }
    }

    public delegate void ScreenTagChangingHandler(string screenTag);
    public delegate void ScreenTagChangedHandler(string screenTag);

    public static class ScreenTagItem
    {
        // Not reached on a screen without screen tags: gives back its argument.
        public static object NormalizeRuntimeCall(string call)
        {
            return call;
        }
    }
}

namespace Kernel.Script
{
    public static class RunServiceClientHelper
    {
        public static void RunServiceClient(string name)
        {
            Console.WriteLine("Service client run: " + name);
        }
    }
}
