/*
 * Carries a validation message as an exception, along with the failing WPF or Windows Forms
 * control and the nearest tab that contains it, found by climbing the parent chain. Each
 * constructor sets only its own toolkit's pair of fields and leaves the other pair null.
 */
using System.Windows;
using System.Windows.Controls;

namespace Library
{
    public class Validation : System.Exception
    {
        public Control WindowControl;
        public TabItem WindowTab;
        public System.Windows.Forms.Control FormControl;
        public System.Windows.Forms.TabPage FormTab;
        public Validation(string the_text, System.Windows.Controls.Control c) : base(the_text)
        {
            WindowControl = c;
            WindowTab = null;
            // Climbing ends at the first parent that is not a FrameworkElement, so the innermost
            // TabItem wins; if none is reached, WindowTab stays null.
            for (DependencyObject x = c.Parent; x is FrameworkElement; x = ((FrameworkElement)x).Parent)
                if (x is TabItem)
                {
                    WindowTab = (TabItem)x;
                    break;
                }

            FormControl = null;
            FormTab = null;
        }
        public Validation(string the_text, System.Windows.Forms.Control c) : base(the_text)
        {
            WindowControl = null;
            WindowTab = null;
            FormControl = c;
            FormTab = null;
            // The innermost TabPage wins; without one, FormTab stays null.
            for (System.Windows.Forms.Control x = c.Parent; x != null; x = x.Parent)
                if (x is System.Windows.Forms.TabPage)
                {
                    FormTab = (System.Windows.Forms.TabPage)x;
                    return;
                }
        }
    }
}
