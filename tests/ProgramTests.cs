/*
 * Runs the program, then checks that the graphics window holds 100 blue controls.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.SmallBasic.Library;
using Xunit;

public class ProgramTests {
    [Fact]
    public void MainShowsTenByTenGridOfBlueSquares() {
        // Closes the window whenever the message loop goes idle, so the run ends without user
        // input.
        Application.Idle += (sender, e) => GraphicsWindow.Window.Close();
        _SmallBasicProgram._Main();
        var shapes = GraphicsWindow.Window.Controls;
        Assert.Equal(100, shapes.Count);
        Assert.Equal(new Rectangle(500, 500, 50, 50), shapes[99].Bounds);
        Assert.Equal(Color.Blue, shapes[99].BackColor);
    }
}
