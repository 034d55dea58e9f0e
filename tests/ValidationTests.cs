/*
 * Checks that a Validation built from a Windows Forms control keeps its message and control,
 * expects the closest enclosing TabPage as its tab, and leaves the window fields null. It also
 * expects a null tab when no TabPage encloses the control, and a NullReferenceException for a null
 * control.
 */
using System;
using System.Windows.Forms;
using Library;
using Xunit;

public class ValidationTests
{
    [Fact]
    public void NearestTabPageWins()
    {
        TabPage outer = new TabPage(), inner = new TabPage();
        TabControl tabs = new TabControl();
        Panel panel = new Panel();
        TextBox box = new TextBox();
        new TabControl().TabPages.Add(outer);
        outer.Controls.Add(tabs);
        tabs.TabPages.Add(inner);
        inner.Controls.Add(panel);
        panel.Controls.Add(box);
        Validation v = new Validation("Street is empty", box);
        Assert.Equal("Street is empty", v.Message);
        Assert.Same(box, v.FormControl);
        // Expecting inner rather than outer means the TabPage nearest the box going upward must be
        // chosen.
        Assert.Same(inner, v.FormTab);
        Assert.Null(v.WindowControl);
        Assert.Null(v.WindowTab);
    }

    [Fact]
    public void NoTabPageOrNoControl()
    {
        Form form = new Form();
        TextBox box = new TextBox();
        form.Controls.Add(box);
        Assert.Null(new Validation("Street is empty", box).FormTab);
        Assert.Throws<NullReferenceException>(() => new Validation("Street is empty", (Control)null));
    }
}
