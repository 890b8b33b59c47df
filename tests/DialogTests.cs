/*
 * Tests that drive the three search dialogs through their own controls, modally and on one thread.
 * Show opens a dialog, starts a timer once it is displayed, and then runs the test's action inside
 * the dialog's message loop. The action fills in controls, clicks buttons or calls the validation
 * helpers. While a validation message box is modal, its loop dispatches the timer's ticks, which
 * record and close the box. The messages list is the state shared between the timer and the
 * assertions, and each assertion clears it first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DalviMex;
using Xunit;

// the dialogs share one display
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalviMex.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Texts of the message boxes the dialog opened, in order.
        /// </summary>
        readonly List<string> messages = new List<string>();

        /// <summary>
        /// Opens the dialog the way a caller does and runs act once it is shown. Every message box
        /// is read and closed by a timer, which also closes the dialog after 20 seconds so that no
        /// test hangs; a dialog that act left open is cancelled.
        /// </summary>
        DialogResult Show(Form dialog, Action act)
        {
            // The deadline counts from the call to Show, not from when the dialog appears.
            DateTime deadline = DateTime.Now.AddSeconds(20);
            // A Windows Forms timer ticks on the UI thread, so its handler runs only while some
            // message loop pumps. That is the dialog's own loop or a message box's loop.
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                closer.Tick += delegate
                {
                    // Any open form other than the dialog is treated as a message box. ToList
                    // takes a snapshot because closing a form removes it from OpenForms during the
                    // loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != dialog).ToList())
                    {
                        // When the box's type has a private instance field msgbox_text, that
                        // field's value is recorded; otherwise the window caption is recorded.
                        FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        messages.Add(text != null ? (string)text.GetValue(box) : box.Text);
                        box.Close();
                    }
                    // Closing a modal dialog makes ShowDialog return, so a stuck test ends with
                    // that result instead of hanging.
                    if (DateTime.Now > deadline)
                        dialog.Close();
                };
                // Shown fires inside ShowDialog after the controls exist. The timer starts before
                // act so that boxes opened by act are caught.
                dialog.Shown += delegate
                {
                    closer.Start();
                    act();
                    // If act set no result, for example because validation refused, Cancel ends
                    // the modal loop once this handler returns.
                    if (dialog.DialogResult == DialogResult.None)
                        dialog.DialogResult = DialogResult.Cancel;
                };
                return dialog.ShowDialog();
            }
        }

        static T Get<T>(Form dialog, string name) where T : Control
        {
            // Only top-level controls are searched by Name. A missing name yields null, and a
            // control of another type throws on the cast.
            return (T)dialog.Controls[name];
        }

        /// <summary>
        /// Asserts that ValidateChildren refuses and that exactly one message box, saying what,
        /// was shown for it.
        /// </summary>
        void AssertRefused(Form dialog, string what)
        {
            // Clearing first means only the boxes raised by this ValidateChildren call are
            // counted.
            messages.Clear();
            Assert.False(dialog.ValidateChildren());
            Assert.Single(messages);
            Assert.Contains(what, messages[0]);
        }

        /// <summary>
        /// The opposite check: every child validates and no box appears.
        /// </summary>
        void AssertAccepted(Form dialog)
        {
            messages.Clear();
            Assert.True(dialog.ValidateChildren());
            Assert.Empty(messages);
        }

        [Fact]
        public void CitySearchGivesTheCityAndTheStateCode()
        {
            using (CitySearchForm dialog = new CitySearchForm())
            {
                DialogResult result = Show(dialog, delegate
                {
                    Get<TextBox>(dialog, "CityEdit").Text = "AUSTIN";
                    // SelectedItem must equal the item's text exactly, spacing included. "TX
                    // --TEXAS" is expected to come back as just "TX".
                    Get<ListBox>(dialog, "statesList").SelectedItem = "TX --TEXAS";
                    Get<Button>(dialog, "CitySearchButton").PerformClick();
                });

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("AUSTIN", dialog.theCity);
                Assert.Equal("TX", dialog.theState);
            }
        }

        [Fact]
        public void CitySearchRefusesAnEmptyCityAndNoState()
        {
            using (CitySearchForm dialog = new CitySearchForm())
            {
                Show(dialog, delegate
                {
                    TextBox city = Get<TextBox>(dialog, "CityEdit");
                    ListBox states = Get<ListBox>(dialog, "statesList");
                    Button search = Get<Button>(dialog, "CitySearchButton");

                    // The city is filled first so that the single refusal concerns only the
                    // missing state.
                    city.Text = "AUSTIN";
                    AssertRefused(dialog, "did not pick a state");
                    Assert.False(search.Enabled);

                    // Choosing any state enables the search button, which was disabled until then.
                    states.SelectedIndex = 0;
                    Assert.True(search.Enabled);
                    AssertAccepted(dialog);

                    // The state stays selected here, so the only refusal left is the empty city.
                    city.Text = "";
                    AssertRefused(dialog, "did not enter a city name");
                });
            }
        }

        [Fact]
        public void CityCancelLeavesTheFieldsNull()
        {
            using (CitySearchForm dialog = new CitySearchForm())
            {
                // Valid entries followed by Cancel must leave both result fields null. They are
                // filled only when the search is accepted.
                DialogResult result = Show(dialog, delegate
                {
                    Get<TextBox>(dialog, "CityEdit").Text = "AUSTIN";
                    Get<ListBox>(dialog, "statesList").SelectedIndex = 0;
                    Get<Button>(dialog, "CityCancelButton").PerformClick();
                });

                Assert.Equal(DialogResult.Cancel, result);
                Assert.Null(dialog.theCity);
                Assert.Null(dialog.theState);
            }
        }

        [Theory]
        [InlineData(typeof(CitySearchForm))]
        [InlineData(typeof(FrequencySearchForm))]
        [InlineData(typeof(ServiceSearchForm))]
        public void CancelAndTheCloseBoxCloseBeforeAnythingIsEntered(Type type)
        {
            // Each pass uses a fresh dialog: one cancelled with the Cancel button, one closed
            // through Close.
            foreach (bool closeBox in new[] { false, true })
                using (Form dialog = (Form)Activator.CreateInstance(type))
                {
                    Show(dialog, delegate
                    {
                        // the first box has the focus, as when the dialog opens
                        dialog.SelectNextControl(null, true, true, true, true);
                        if (closeBox)
                        {
                            // Leaving the focused empty box must not block closing; Visible being
                            // false shows the close went through.
                            dialog.Close();
                            Assert.False(dialog.Visible);
                        }
                        else
                        {
                            // a click moves the focus to the button before it clicks
                            Button cancel = (Button)dialog.CancelButton;
                            // Moving the focus away from the empty first box would normally
                            // validate it. The test requires that no message box appears and the
                            // result is Cancel.
                            cancel.Select();
                            cancel.PerformClick();
                            Assert.Empty(messages);
                            Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
                        }
                    });
                }
        }

        [Fact]
        public void FrequencySearchGivesTheFrequencyAndTheStateCode()
        {
            // With en-US, "155.415" is read with '.' as the decimal separator and compared as the
            // decimal 155.415.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            using (FrequencySearchForm dialog = new FrequencySearchForm())
            {
                DialogResult result = Show(dialog, delegate
                {
                    Get<TextBox>(dialog, "theFrequencyEdit").Text = "155.415";
                    // The states list spaces its items differently ("AZ -- ARIZONA" against "TX
                    // --TEXAS"), so each test uses the exact text.
                    Get<ListBox>(dialog, "statesList").SelectedItem = "AZ -- ARIZONA";
                    Get<Button>(dialog, "FreqSearchButton").PerformClick();
                });

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(155.415m, dialog.theDFrequency);
                Assert.Equal("AZ", dialog.theState);
            }
        }

        [Fact]
        public void FrequencySearchRefusesBadFrequenciesAndNoState()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            using (FrequencySearchForm dialog = new FrequencySearchForm())
            {
                Show(dialog, delegate
                {
                    TextBox frequency = Get<TextBox>(dialog, "theFrequencyEdit");

                    // "25.0" is refused only for the missing state, so it passes as a frequency.
                    // Below, "155415" fails for lack of a point and "1400.0" fails as out of
                    // range, with the entry quoted in the message.
                    frequency.Text = "25.0";
                    AssertRefused(dialog, "did not pick a state");

                    Get<ListBox>(dialog, "statesList").SelectedIndex = 0;
                    AssertAccepted(dialog);

                    frequency.Text = "";
                    AssertRefused(dialog, "did not enter a frequency");
                    frequency.Text = "155415";
                    AssertRefused(dialog, "did not enter a decimal point");
                    frequency.Text = "1400.0";
                    AssertRefused(dialog, "1400.0. This is an invalid frequency");
                });
            }
        }

        [Fact]
        public void ServiceSearchGivesTheServiceAndTheStateCodes()
        {
            using (ServiceSearchForm dialog = new ServiceSearchForm())
            {
                DialogResult result = Show(dialog, delegate
                {
                    // Both list items reduce to their leading codes: "YF" and "TX".
                    Get<ListBox>(dialog, "servicesList").SelectedItem = "YF -- TRUNKED FIRE DEPARTMENTS";
                    Get<ListBox>(dialog, "statesList").SelectedItem = "TX --TEXAS";
                    Get<Button>(dialog, "SearchButton").PerformClick();
                });

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("YF", dialog.theService);
                Assert.Equal("TX", dialog.theState);
            }
        }

        [Fact]
        public void ServiceSearchRefusesNoServiceAndNoState()
        {
            using (ServiceSearchForm dialog = new ServiceSearchForm())
            {
                Show(dialog, delegate
                {
                    ListBox services = Get<ListBox>(dialog, "servicesList");
                    ListBox states = Get<ListBox>(dialog, "statesList");

                    // The state is picked first so that the missing service is the single refusal.
                    states.SelectedIndex = 0;
                    AssertRefused(dialog, "did not pick a service");

                    services.SelectedIndex = 0;
                    AssertAccepted(dialog);

                    // An index of -1 clears the selection, which brings back the state refusal
                    // while the service stays chosen.
                    states.SelectedIndex = -1;
                    AssertRefused(dialog, "did not pick a state");
                });
            }
        }
    }
}
