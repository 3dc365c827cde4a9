/*
 * Drives frmMain by control name. One helper shows the form, enters a number in txtOriginal and
 * clicks btnCheck, and another reads the four result boxes in order. The tests check the Luhn
 * output for two inputs, that btnClear empties every text box, and which strings the static
 * testNumbersIsInvalid rejects.
 */
using System.Windows.Forms;
using Xunit;
namespace WindowsApplication1
{
    // The form tests stay in one class, so that xunit runs them one after another.
    public class frmMainTests
    {
        #region Helpers
        /// <summary>
        /// The form is shown first because PerformClick raises Click only when the button can be
        /// selected, which needs it visible.
        /// </summary>
        private static frmMain checkSum(string original)
        {
            frmMain form = new frmMain();
            form.Show();
            form.Controls["txtOriginal"].Text = original;
            ((Button)form.Controls["btnCheck"]).PerformClick();
            return form;
        }

        /// <summary>
        /// The order matches the expected arrays: Luhn string, digit total, check digit, then the
        /// input with that digit appended.
        /// </summary>
        private static string[] results(frmMain form)
        {
            return new string[] { form.Controls["txtLuhn"].Text, form.Controls["txtTotal"].Text,
                form.Controls["txtCheckSum"].Text, form.Controls["txtNew"].Text };
        }
        #endregion

        #region Jobs
        [Fact]
        public void CheckSumShowsTheLuhnResults()
        {
            using (frmMain form = checkSum("7992739871"))
            {
                // The total 67 is 3 short of 70, giving check digit 3.
                Assert.Equal(new[] { "271696749187", "67", "3", "79927398713" }, results(form));
            }
            // A total that is a multiple of 10 gives the check digit 0.
            using (frmMain form = checkSum("123"))
            {
                Assert.Equal(new[] { "622", "10", "0", "1230" }, results(form));
            }
        }

        [Fact]
        public void ClearResultsEmptiesEveryTextBox()
        {
            using (frmMain form = checkSum("7992739871"))
            {
                ((Button)form.Controls["btnClear"]).PerformClick();
                foreach (Control ctrl in form.Controls)
                {
                    if (ctrl is TextBox)
                    {
                        Assert.Equal("", ctrl.Text);
                    }
                }
            }
        }
        #endregion

        #region Rules
        [Fact]
        public void testNumbersIsInvalidIsTrueOnlyForANonNumericCharacter()
        {
            Assert.True(frmMain.testNumbersIsInvalid("12a"));
            // An Arabic-Indic digit is numeric to char.IsNumber, but int.Parse rejects it.
            Assert.True(frmMain.testNumbersIsInvalid("12\u0663"));
            Assert.False(frmMain.testNumbersIsInvalid("123"));
            // An empty string has no non-numeric character, so it is not invalid.
            Assert.False(frmMain.testNumbersIsInvalid(""));
        }
        #endregion
    }
}
