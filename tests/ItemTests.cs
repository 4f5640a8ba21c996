/*
 * Checks the item window end to end: picture sizing and transforms, the window style, dragging and
 * locking, the context menu and its blocking setting, and the double-click website action. Private
 * controls are reached by name through reflection. The message queue is pumped before the window's
 * state is asserted. The double-click tests wait for a log file, named by IEXPLORE_LOG, that holds
 * the address the item launched.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

// Each test drives one item as the program runs it: its menu items by PerformClick, its label's
// mouse events as the label's wiring receives them, and a drag as real pointer input (xdotool).
public class ItemTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so every test gets a fresh item, and
    /// Dispose closes it.
    /// </summary>
    readonly frmObjClass item = new frmObjClass();

    public void Dispose()
    {
        item.Close();
    }

    /// <summary>
    /// The name must match a private instance field of frmObjClass exactly. Otherwise GetField
    /// returns null and the call fails, and a wrong T throws on the cast.
    /// </summary>
    T Field<T>(string name)
    {
        return (T)typeof(frmObjClass).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item);
    }

    void Click(string menuItem)
    {
        Field<ToolStripMenuItem>(menuItem).PerformClick();
    }

    void Mouse(string mouseEvent, MouseButtons button)
    {
        // "Click" resolves to OnMouseClick and "DoubleClick" to OnMouseDoubleClick. Invoking these
        // on the label raises its events at point (5,5) with a click count of 1.
        typeof(Control).GetMethod("OnMouse" + mouseEvent, BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(Field<Label>("lblBild"), new object[] { new MouseEventArgs(button, 1, 5, 5, 0) });
    }

    static void Pump()
    {
        // Handles queued window messages for about 200 ms (20 rounds of 10 ms), so moves and input
        // have time to take effect.
        for (int i = 0; i < 20; i++)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    void ShowAt(int left, int top)
    {
        item.Show();
        // Location is set after Show so the form's start position cannot override it.
        item.Location = new Point(left, top);
        Pump();
    }

    static void Xdotool(string arguments)
    {
        // Blocks until xdotool exits, and throws if it cannot be started. Pumping afterwards lets
        // the form handle the input it generated.
        Process.Start("xdotool", arguments).WaitForExit();
        Pump();
    }

    void Drag(int fromX, int fromY, int toX, int toY)
    {
        // Press, move and release go in separate calls, with pumping between them, so the form
        // receives them as distinct events.
        Xdotool("mousemove " + fromX + " " + fromY + " mousedown 1");
        Xdotool("mousemove " + toX + " " + toY);
        Xdotool("mouseup 1");
    }

    [Fact]
    public void SetPicSizesLabelAndWindowToThePicture()
    {
        item.setPic(new Bitmap(30, 20));

        Assert.Equal(new Size(30, 20), Field<Label>("lblBild").Size);
        Assert.Equal(new Size(30, 20), item.Size);
    }

    [Fact]
    public void ConstructorMakesAToolWindow()
    {
        // Index -20 reads the extended window style, and bit 128 is the tool-window flag.
        Assert.Equal(128, frmObjClass.GetWindowLong(item.Handle, -20) & 128);
    }

    [Fact]
    public void DragMovesToCursorLessGrabOffsetUnlessLocked()
    {
        ShowAt(100, 100);
        // The grab is 30,20 inside the window at 100,100. Releasing at 300,250 therefore expects
        // 300-30, 250-20 = 270,230.
        Drag(130, 120, 300, 250);
        Assert.Equal(new Point(270, 230), item.Location);

        Click("lockedPosition");
        // This starts inside the window at its new place. Once the position is locked, the window
        // must not follow.
        Drag(280, 240, 400, 300);
        Assert.Equal(new Point(270, 230), item.Location);
    }

    [Fact]
    public void RightClickOpensMenuUnlessBlocked()
    {
        var option = Field<ContextMenuStrip>("option");
        // The setting is shared by all items and tests, so finally restores it even when the
        // assertion fails.
        DesktopDeco.Properties.Settings.Default.blocked = true;
        try
        {
            Mouse("Click", MouseButtons.Right);
            Assert.False(option.Visible);
        }
        finally
        {
            DesktopDeco.Properties.Settings.Default.blocked = false;
        }

        Mouse("Click", MouseButtons.Right);
        Assert.True(option.Visible);
        // Closes the menu so it does not stay open after the test.
        option.Close();
    }

    [Fact]
    public void FlipsMirrorThePictureAndASecondClickRestores()
    {
        // The assertions read this bitmap itself, so the flips are expected to change it in place.
        // Red starts at 0,0, moves to 1,0 after vertikalFlip and to 0,1 after Horizontalflip.
        var picture = new Bitmap(2, 2);
        picture.SetPixel(0, 0, Color.Red);
        item.setPic(picture);

        Click("vertikalFlip");
        Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(1, 0).ToArgb());
        Click("vertikalFlip");
        Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(0, 0).ToArgb());

        Click("Horizontalflip");
        Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(0, 1).ToArgb());
        Click("Horizontalflip");
        Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(0, 0).ToArgb());
    }

    [Fact]
    public void Rotate90TurnsThePictureAndSwapsTheSizes()
    {
        // A 176×112 picture should become 112×176, and the label and window should follow that
        // size.
        var picture = new Bitmap(176, 112);
        item.setPic(picture);

        Click("rotate90");

        Assert.Equal(new Size(112, 176), picture.Size);
        Assert.Equal(new Size(112, 176), Field<Label>("lblBild").Size);
        Assert.Equal(new Size(112, 176), item.Size);
    }

    [Fact]
    public void TransparentAndStayOnTopToggleWithTheirCheckMarks()
    {
        Click("transparent");
        // Compared to two decimals, because the form's opacity need not come back as exactly 0.7.
        Assert.Equal(0.7, item.Opacity, 2);
        Assert.True(Field<ToolStripMenuItem>("transparent").Checked);
        Click("transparent");
        Assert.Equal(1.0, item.Opacity, 2);
        Assert.False(Field<ToolStripMenuItem>("transparent").Checked);

        // stayOnTop starts checked and topmost, so the first click turns both off.
        Click("stayOnTop");
        Assert.False(item.TopMost);
        Assert.False(Field<ToolStripMenuItem>("stayOnTop").Checked);
        Click("stayOnTop");
        Assert.True(item.TopMost);
        Assert.True(Field<ToolStripMenuItem>("stayOnTop").Checked);
    }

    [Fact]
    public void DeleteItemDisposesTheWindow()
    {
        Click("closeToolStripMenuItem");

        Assert.True(item.IsDisposed);
    }

    [Fact]
    public void HideThisMenuKeepsTheMenuClosed()
    {
        Click("hideThisMenuToolStripMenuItem");
        Mouse("Click", MouseButtons.Right);

        Assert.False(Field<ContextMenuStrip>("option").Visible);
    }

    [Fact]
    public void FreezeDisablesTheItemSoADragDoesNotMoveIt()
    {
        ShowAt(100, 100);
        // Freezing disables the item, so the drag's input reaches nothing that moves it.
        Click("freezeToolStripMenuItem");
        Drag(130, 120, 300, 250);

        Assert.False(item.Enabled);
        Assert.Equal(new Point(100, 100), item.Location);
    }

    /// <summary>
    /// A unique name per test keeps one test from seeing another's log.
    /// </summary>
    readonly string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");

    // Double-clicks the picture of the shown item and gives what the browser stand-in was handed
    // within the given wait, or null.
    string DoubleClickOpens(int milliseconds)
    {
        // The variable is set on this process, so a program the item starts inherits it.
        Environment.SetEnvironmentVariable("IEXPLORE_LOG", log);
        Mouse("DoubleClick", MouseButtons.Left);
        // Polls every 50 ms until the log appears or the wait runs out. The short waits in the
        // negative test only bound how long absence is checked.
        for (int waited = 0; waited < milliseconds && !File.Exists(log); waited += 50)
        {
            Thread.Sleep(50);
        }
        return File.Exists(log) ? File.ReadAllText(log) : null;
    }

    [Fact]
    public void DoubleClickOpensTheWebsite()
    {
        ShowAt(100, 100);
        Field<ToolStripTextBox>("txtWebsite").Text = "www.example.test";

        // A bare host is expected to arrive as an http URL with a trailing slash, followed by the
        // newline from the log writer.
        Assert.Equal("http://www.example.test/\n", DoubleClickOpens(5000));

        // The old log is deleted so the second call waits for a new one.
        File.Delete(log);
        Field<ToolStripTextBox>("txtWebsite").Text = "https://www.example.test";
        Assert.Equal("https://www.example.test/\n", DoubleClickOpens(5000));
    }

    [Fact]
    public void NoActionOrAnEmptyAddressOpensNothing()
    {
        ShowAt(100, 100);
        var txtWebsite = Field<ToolStripTextBox>("txtWebsite");
        // Index 0 is expected to mean no action, which also disables the address box.
        Field<ToolStripComboBox>("cmbAction").SelectedIndex = 0;
        Assert.False(txtWebsite.Enabled);
        Assert.Null(DoubleClickOpens(500));

        // Index 1 enables the website action, but an empty address must still open nothing.
        Field<ToolStripComboBox>("cmbAction").SelectedIndex = 1;
        txtWebsite.Text = "";
        Assert.Null(DoubleClickOpens(500));
    }
}
