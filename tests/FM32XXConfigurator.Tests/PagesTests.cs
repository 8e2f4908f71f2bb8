/*
 * Exercises the configuration pages through their controls. Each test puts one page in a shared
 * form, gives every page a fresh copy of the shipped default profile, changes a named child
 * control, commits, and checks the matching cell in the profile tables. One test switches the
 * pages between profiles to show that edits land in the profile set last. The last test checks
 * which COM port the info panel hands on when it loads.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using FM32XXConfigurator.Common;
using FM32XXConfigurator.Configuration;
using FM32XXConfigurator.Configuration.ControlsEx;
using Xunit;

namespace FM32XXConfigurator.Tests
{
    public class PagesTests
    {
        /// <summary>
        /// Static so that one visible form serves every test, since xUnit builds a new class
        /// instance per test. The form is created again only once it has been disposed.
        /// </summary>
        private static Form _host;

        /// <summary>
        /// Shows the page in a form, as MainForm does, and gives every page the default profile.
        /// </summary>
        private static Control ShowPage(string typeName, out Profile profile)
        {
            // The short name is widened to an assembly-qualified one: for example,
            // "GpsUserControl" becomes type FM32XXConfigurator.Configuration.GpsUserControl in
            // assembly FM32XXConfigurator.Configuration.
            Control page = ConfigControlManager.Instance.GetControl(
                "FM32XXConfigurator.Configuration." + typeName + ",FM32XXConfigurator.Configuration");
            if (_host == null || _host.IsDisposed)
            {
                _host = new Form();
                _host.Show();
            }
            // Only one page is hosted at a time, so the previous test's page is removed.
            _host.Controls.Clear();
            _host.Controls.Add(page);
            page.Dock = DockStyle.Fill;

            // The resource goes through a temporary file so that ProfileReader loads it, as it
            // loads a profile file. The copy keeps the profile apart from the reader, which is
            // disposed right after.
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, FM32XXConfigurator.Properties.Resources.default_config);
            using (ProfileReader reader = new ProfileReader())
            {
                Assert.Equal(ProfileReaderResult.Succesfull, reader.ReadFile(path));
                profile = (Profile)reader.Profile.Copy();
            }
            File.Delete(path);
            // The manager sets the profile on the pages. DoEvents then handles pending window
            // messages before the test touches any control.
            ConfigControlManager.Instance.SetProfile(profile);
            Application.DoEvents();
            return page;
        }

        private static T Find<T>(Control page, string name) where T : Control
        {
            // Searches all descendants and takes the first match. A missing name throws instead of
            // giving null.
            return (T)page.Controls.Find(name, true)[0];
        }

        private static void Commit()
        {
            // Edits reach the profile tables only through this call, so every test commits before
            // asserting.
            ConfigControlManager.Instance.CommitData();
        }

        [Fact]
        public void SystemPageWritesChoice()
        {
            Profile profile;
            Control page = ShowPage("SystemUserControl", out profile);

            // The default SleepMode is 0. The new value is passed as a byte, like the byte column
            // it ends up in.
            Find<ComboBox>(page, "sleepModeComboBox").SelectedValue = (byte)1;
            Commit();

            Assert.Equal((byte)1, profile.Sys.Rows[0]["SleepMode"]);
        }

        [Fact]
        public void PageSetToAnotherProfileAfterTheShownOneChangedShowsAndEditsIt()
        {
            Profile profile;
            Control page = ShowPage("SystemUserControl", out profile);
            ComboBox range = Find<ComboBox>(page, "analogInputRangeComboBox");
            // read stands for the contents of a flash read. other differs from the profile only in
            // AnalogInputRange, which is set to 1.
            Profile read = (Profile)profile.Copy();
            Profile other = (Profile)profile.Copy();
            other.Sys.Rows[0]["AnalogInputRange"] = (byte)1;

            // A flash read as MainForm makes it: the pages let go of the profile, the port
            // refills it and the pages are given it again. Then an edit, and the next refill.
            ConfigControlManager.Instance.DropProfile();
            profile.Clear();
            profile.Merge(read);
            ConfigControlManager.Instance.SetProfile(profile);
            // After this edit is committed, the profile is dropped and refilled once more but not
            // given back. The next SetProfile therefore comes while the page still holds the
            // earlier edit.
            range.SelectedValue = (byte)1;
            Commit();
            ConfigControlManager.Instance.DropProfile();
            profile.Clear();
            profile.Merge(read);

            ConfigControlManager.Instance.SetProfile(other);
            // The page must show other's value, and the next edit must be committed into other,
            // not into the profile it showed before.
            Assert.Equal((byte)1, range.SelectedValue);
            range.SelectedValue = (byte)0;
            Commit();

            Assert.Equal((byte)0, other.Sys.Rows[0]["AnalogInputRange"]);
        }

        [Fact]
        public void GpsPageWritesNumber()
        {
            Profile profile;
            Control page = ShowPage("GpsUserControl", out profile);

            // Only Text is set, as typing leaves it, yet the commit still stores 125.
            Find<NumericUpDown>(page, "minPeriodNumericUpDown").Text = "125";
            Commit();

            Assert.Equal(125, profile.Gps.Rows[0]["MinPeriod"]);
        }

        [Fact]
        public void NumberTextThatDoesNotParseKeepsTheValue()
        {
            Profile profile;
            Control page = ShowPage("GpsUserControl", out profile);

            // This text is not a number. MinDistance keeps the default profile's 100, and the
            // commit does not throw.
            Find<NumericUpDown>(page, "minDistanceNumericUpDown").Text = "12x";
            Commit();

            Assert.Equal(100, profile.Gps.Rows[0]["MinDistance"]);
        }

        [Fact]
        public void GsmPageWritesText()
        {
            Profile profile;
            Control page = ShowPage("GsmUserControl", out profile);

            Find<TextBox>(page, "smsLoginTextBox").Text = "admin";
            Commit();

            Assert.Equal("admin", profile.Gsm.Rows[0]["SmsLogin"]);
        }

        [Fact]
        public void GprsPageWritesPortAndProtocol()
        {
            Profile profile;
            Control page = ShowPage("GprsUserControl", out profile);

            Find<NumericUpDown>(page, "portNumericUpDown").Text = "7000";
            Find<ComboBox>(page, "protocolComboBox").SelectedValue = (byte)1;
            Commit();

            Assert.Equal(7000, profile.Gprs.Rows[0]["Port"]);
            Assert.Equal((byte)1, profile.Gprs.Rows[0]["Protocol"]);
        }

        [Fact]
        public void SmsPageWritesServerAndSecureNumbers()
        {
            Profile profile;
            Control page = ShowPage("SmsUserControl", out profile);

            Find<TextBox>(page, "serverNumberTextBox").Text = "+37060000001";
            SpecificNumbersUserControl numbers = Find<SpecificNumbersUserControl>(page, "securenumUserControl");
            // Per the assertion, the control at position (6, 1) of the numbers table is the phone
            // number of Securenum row 1.
            numbers.GetControlFromPosition(6, 1).Text = "+37060000002";
            Commit();

            Assert.Equal("+37060000001", profile.ServerNum.Rows[0]["PhoneNumber"]);
            Assert.Equal("+37060000002", profile.Securenum.Rows[1]["PhoneNumber"]);
        }

        [Fact]
        public void GeofencePagePacksChosenShapeIntoFrameType()
        {
            Profile profile;
            Control page = ShowPage("GeofenceUserControl", out profile);

            // Zone 1 of the default profile: rectangle, high priority, both events (1 + 2 + 16 + 32).
            Find<ComboBox>(page, "shapeTypeComboBox").SelectedValue = (byte)0;
            Commit();

            // Clearing the shape bit leaves 2 + 16 + 32 = 50. This is the same packing that
            // ProfileTests checks against the helper rows of the default profile.
            Assert.Equal((byte)50, profile.Frame.Select("FrameId = 1")[0]["FrameType"]);
        }

        [Fact]
        public void IOPageEnablingAnElementWritesItAndTakesItsBytes()
        {
            Profile profile;
            Control page = ShowPage("IOUserControl", out profile);
            Label bytesLeft = Find<Label>(page, "labelBytesLeft");

            // Element 4 (PDOP) is disabled in the default profile and takes 3 bytes.
            Find<ComboBox>(page, "typeComboBox").SelectedIndex = 4;
            string before = bytesLeft.Text;
            Find<ComboBox>(page, "enableComboBox").SelectedIndex = 1;
            Commit();

            Assert.Equal((byte)1, profile.IO.Select("IOId = 4")[0]["Enable"]);
            Assert.Equal(BytesLeft(before) - 3, BytesLeft(bytesLeft.Text));
        }

        private static int BytesLeft(string text)
        {
            // Parses the last space-separated word of the label, so a text ending in " 40" gives
            // 40. Any other ending throws FormatException.
            return int.Parse(text.Substring(text.LastIndexOf(' ') + 1));
        }

        [Fact]
        public void SendParametersPageWritesWeekTimeEdits()
        {
            Profile profile;
            Control page = ShowPage("OperatorUserControl", out profile);
            WeekTimeUserControl weekTime = Find<WeekTimeUserControl>(page, "sendWeekTimeUserControl");

            // The default schedule has every day and every slot on.
            Find<CheckBox>(weekTime, "MonCheckBox").Checked = false;
            // Row 0 of the slot grid is the first time slot, and its Bit cell is changed directly.
            Find<DataGridView>(weekTime, "timeDataGridView").Rows[0].Cells["Bit"].Value = false;
            Commit();

            // With every slot on, the first time byte is 255. Turning off the first slot clears
            // bit 0, giving 254. The day byte likewise loses one day's bit, leaving 126.
            Assert.Equal((byte)126, profile.SendWeekDay.Rows[0]["SendWDay"]);
            Assert.Equal((byte)254, profile.SendDayTime.Rows[0]["SendDTime"]);
        }

        [Fact]
        public void InfoPanelHandsOnTheFirstPortWhenLoaded()
        {
            // Sorted so that ports[0] is the first name in order, which the panel must report when
            // it loads.
            string[] ports = SerialPort.GetPortNames();
            Array.Sort(ports);
            string chosen = null;
            using (Form form = new Form())
            {
                ProfileInfoPanelUserControl panel = new ProfileInfoPanelUserControl();
                // Keeps the name the panel reports on load. The form is disposed once the pending
                // messages have run.
                panel.COMPortSelected += delegate(object sender, ProfileInfoPanelUserControl.COMPortSelectedEventArgs e) { chosen = e.PortName; };
                form.Controls.Add(panel);
                form.Show();
                Application.DoEvents();
            }

            Assert.Equal(ports[0], chosen);
        }
    }
}
