/*
 * Tests choosing plants through the search dialog and removing them from the plant grid, with the
 * plant filter text following the choice: SomeSelected for part of the list, AllSelected for all
 * of it.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class PlantTests
    {
        /// <summary>Picks the rows at the indexes in the search dialog, then OK; no indexes: Cancel.</summary>
        internal static void Pick(Screen screen, params int[] rows)
        {
            // The handler is set before the button click that opens the dialog; Find searches all
            // nested controls, and Single fails unless exactly one button has the name.
            Screen.OnDialog(dialog =>
            {
                ListView list = dialog.Controls.OfType<ListView>().Single();
                foreach (int row in rows)
                {
                    list.Items[row].Selected = true;
                }
                dialog.Controls.Find(rows.Length > 0 ? "OK" : "Cancel", true).OfType<Button>().Single().PerformClick();
            });
            screen.ShowTab("Plants");
            screen.Get<Button>("btnPlantList").PerformClick();
            Application.DoEvents();
        }

        private static string[] GridPlants(Screen screen)
        {
            // Sorted so the check does not depend on the order of the grid rows.
            return screen.Get<DataGridView>("grdPlant").Rows.Cast<DataGridViewRow>().Select(row => row.Cells["Plant"].Value.ToString()).OrderBy(p => p).ToArray();
        }

        [Fact]
        public void PickedPlantsFillTheGridAndTheFilterFollows()
        {
            using (Screen screen = new Screen())
            {
                Pick(screen, 0, 2);
                Assert.Equal(new[] { "P1", "P3" }, GridPlants(screen));
                Assert.Equal("SomeSelected", screen.Get<TextBox>("txtPlantfilter").Text);

                // Cancel keeps the earlier choice, and a later full pick lists each plant once.
                Pick(screen);
                Assert.Equal(new[] { "P1", "P3" }, GridPlants(screen));

                Pick(screen, 0, 1, 2);
                Assert.Equal(new[] { "P1", "P2", "P3" }, GridPlants(screen));
                Assert.Equal("AllSelected", screen.Get<TextBox>("txtPlantfilter").Text);
            }
        }

        [Fact]
        public void DeleteKeyRemovesThePlantThroughTheTransaction()
        {
            using (Screen screen = new Screen())
            {
                Pick(screen, 0, 1, 2);
                DataGridView grid = screen.Get<DataGridView>("grdPlant");
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Application.DoEvents();
                // OnKeyDown is protected, so reflection calls it to send Delete to the grid as a
                // key press; the check below shows the selected second row held P2.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(grid, new object[] { new KeyEventArgs(Keys.Delete) });
                Application.DoEvents();

                Assert.Equal(new[] { "P1", "P3" }, GridPlants(screen));
                Assert.Equal(2, screen.Plants.Rows.Count);
                Assert.Equal("SomeSelected", screen.Get<TextBox>("txtPlantfilter").Text);

                grid.CurrentCell = grid.Rows[0].Cells[0];
                // ProcessCmdKey takes the message by ref, so it is passed boxed in the argument
                // array; Ctrl+Delete at the form removes the current row, P1, leaving P3.
                object[] ctrlDel = { new Message(), Keys.Control | Keys.Delete };
                typeof(Form).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(screen.Form, ctrlDel);
                Assert.Equal(new[] { "P3" }, GridPlants(screen));
            }
        }
    }
}
