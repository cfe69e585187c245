/*
 * Checks that after start-up the main window is visible, its title begins with the program name
 * and version, and its menu has exactly these five top-level items in order.
 */
using System.Windows.Forms;
using Xunit;

public class StartTests
{
    [Fact]
    public void Hauptfenster_erscheint_hinter_dem_Lizenzdialog()
    {
        using (var h = new Hilfe())
        {
            Assert.Equal(0, h.Offen);                       // der Lizenzdialog wurde gezeigt und angenommen
            Assert.True(h.F.Visible);
            Assert.StartsWith("GARLEREX      Version 7.40", h.F.Text);
            Assert.Equal(new[] { "&Dateien", "&Bearbeiten", "&Schablonen", "&Ansicht", "&Hilfe" },
                System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<MenuItem>(h.F.Menu.MenuItems), m => m.Text));
        }
    }
}
