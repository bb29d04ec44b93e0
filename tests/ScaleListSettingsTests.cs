/*
 * Drives the scale list settings page through its grid, buttons and FrmScaleInfo dialog, then
 * checks both what the grid shows and what ends up in ScaleList.xml under the components
 * directory. Each test starts from a fresh page whose file was deleted first. Tests add scales
 * through the Add and Save helpers and read the grid back with Shown. Sorting is raised by
 * invoking the grid's protected header-click handler through reflection, and dialog refusals are
 * caught by a timer that closes the extra window.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

using MTStdDataExchange.DataInput;
using MTCommonAgent.ReceiveTradeTask.Interface;

namespace MTCommonAgent.ReceiveTradeTask.Settings.Tests
{
    public class ScaleListSettingsTests : PageTest
    {
        private static readonly string ScaleFile = Path.Combine(ComponentsDir, "ScaleList.xml");
        private readonly ScaleListSettingsControl _page;
        private readonly DataGridView _grid;

        public ScaleListSettingsTests()
        {
            // xUnit builds a new instance for each test, so this delete runs before every test and
            // no test sees scales left by another; File.Delete does nothing when the file is
            // absent.
            File.Delete(ScaleFile);
            _page = Show(new ScaleListSettingsControl());
            _page.Init(NewConfigFile());
            _grid = Find<DataGridView>(_page, "grdScaleList");
        }

        private void Add(int scaleID, string name, string deviceID)
        {
            // Clicking btnAdd opens the dialog, which Save fills and submits; each new row goes
            // below the existing ones, as the first test shows with D5 then D3.
            ClickToDialog<FrmScaleInfo>(Find<Button>(_page, "btnAdd"), frm => Save(frm, scaleID, name, deviceID));
        }

        private static void Save(FrmScaleInfo frm, int scaleID, string name, string deviceID)
        {
            Find<TextBox>(frm, "txtScaleID").Text = scaleID.ToString();
            Find<TextBox>(frm, "txtScaleName").Text = name;
            // Every scale gets 2 decimal digits; the tests vary only ID, name and device.
            Find<TextBox>(frm, "txtDecimalDigits").Text = "2";
            Find<TextBox>(frm, "txtDeviceID").Text = deviceID;
            Find<Button>(frm, "btnSave").PerformClick();
        }

        private string[] Shown(string column)
        {
            // Reads one column by name from the grid rows in display order, so after a header sort
            // it reflects the sorted order, not the order of adding.
            return _grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        [Fact]
        public void Scales_added_and_modified_are_saved_in_the_order_shown()
        {
            // The constructor deleted the file and then ran Init, so reading the file here yields
            // no items.
            Assert.Empty(MTCommonDataInput.ScaleInfoInput<ScaleInfo>(ScaleFile).Items);

            Add(5, "five", "D5");
            Add(3, "three", "D3");
            Assert.Equal(new[] { "D5", "D3" }, Shown("DeviceID"));
            // The row just added is the selected one, so btnModify below edits the D3 scale.
            Assert.True(_grid.Rows[1].Selected);

            // Keeps the dialog's current device ID and changes only ID and name, turning the D3
            // row into 4/four; the grid then shows IDs 5 and 4.
            ClickToDialog<FrmScaleInfo>(Find<Button>(_page, "btnModify"), frm => Save(frm, 4, "four", Find<TextBox>(frm, "txtDeviceID").Text));
            Assert.Equal(new[] { "5", "4" }, Shown("ScaleID"));
            _page.SaveSettings();

            // The file keeps the grid's order D5, D3 rather than sorting by ScaleID.
            Assert.Equal(new[] { "D5", "D3" }, MTCommonDataInput.ScaleInfoInput<ScaleInfo>(ScaleFile).Items.Select(s => s.DeviceID));
            ScaleListSettingsControl again = Show(new ScaleListSettingsControl());
            again.Init(NewConfigFile());
            // A second page reading the same file lists four before five, the reverse of the file
            // order, so reloading does not simply follow the file.
            Assert.Equal(new[] { "four", "five" }, Find<DataGridView>(again, "grdScaleList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ScaleName"].Value));
        }

        [Fact]
        public void A_scale_file_that_fails_to_load_is_not_overwritten()
        {
            // The content stops after the opening tags, so it can't load, and the page must leave
            // it exactly as written.
            File.WriteAllText(ScaleFile, "<MT_SCALE_ALLOfScaleInfo><Items>");
            Show(new ScaleListSettingsControl()).Init(NewConfigFile());
            Assert.Equal("<MT_SCALE_ALLOfScaleInfo><Items>", File.ReadAllText(ScaleFile));
        }

        [Fact]
        public void A_header_click_sorts_and_Delete_selects_the_scale_before()
        {
            Add(5, "b", "D5");
            Add(3, "c", "D3");
            Add(9, "a", "D9");
            // OnColumnHeaderMouseClick is protected, so reflection is used to raise a header click
            // without a real mouse.
            MethodInfo headerClick = typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
            // Column index 2 with row index -1 marks a header cell; the same arguments are reused
            // for both clicks.
            object[] scaleName = { new DataGridViewCellMouseEventArgs(2, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) };

            headerClick.Invoke(_grid, scaleName);
            // The first click sorts that column ascending: names a, b, c give D9, D5, D3; the
            // second click reverses it.
            Assert.Equal(new[] { "D9", "D5", "D3" }, Shown("DeviceID"));
            headerClick.Invoke(_grid, scaleName);
            Assert.Equal(new[] { "D3", "D5", "D9" }, Shown("DeviceID"));

            _grid.ClearSelection();
            // In the descending order D3, D5, D9, row 2 is D9.
            _grid.Rows[2].Selected = true;
            Find<Button>(_page, "btnDelete").PerformClick();
            Assert.Equal(new[] { "D3", "D5" }, Shown("DeviceID"));
            // After the last row is deleted, selection moves to the row before it, D5 at index 1.
            Assert.True(_grid.Rows[1].Selected);
        }

        [Fact]
        public void The_dialog_refuses_an_empty_or_taken_DeviceID()
        {
            Add(5, "five", "D5");
            foreach (string deviceID in new[] { " ", "D5" })
            {
                bool refused = false;
                ClickToDialog<FrmScaleInfo>(Find<Button>(_page, "btnAdd"), frm =>
                {
                    // Save below may not return while a refusal window is open, so a 50 ms timer
                    // polls the open forms for one titled like the dialog but not the dialog
                    // itself, and closes it.
                    Timer closer = new Timer { Interval = 50 };
                    closer.Tick += (s, e) =>
                    {
                        Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == frm.Text && f != frm);
                        if (box == null)
                            return;
                        closer.Stop();
                        refused = true;
                        box.Close();
                    };
                    closer.Start();
                    Save(frm, 7, "seven", deviceID);
                    // A refused save leaves the dialog open, so Cancel is clicked to close it.
                    Assert.True(frm.Visible);
                    Find<Button>(frm, "btnCancel").PerformClick();
                });
                // Both the blank device ID and the duplicate D5 must bring up the window, and
                // neither may add a row.
                Assert.True(refused);
                Assert.Equal(new[] { "D5" }, Shown("DeviceID"));
            }
        }
    }
}
