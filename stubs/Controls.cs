// Stand-in for WPF's PresentationFramework, only so that Library loads under Mono, which has no WPF:
// the two types that Validation's fields name, empty. The WPF side is not run here.
namespace System.Windows.Controls
{
    public class Control { }
    public class TabItem { }
}
