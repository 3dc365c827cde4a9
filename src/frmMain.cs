/*
 * Computes a Luhn check digit for a number typed into a Windows Forms window and shows each stage
 * in read-only boxes. Clicking the check button validates the input, then getLuhn reverses and
 * doubles digits and writes the digit sum into txtTotal, and getTotal reads that box back to
 * derive the check digit and the extended number. The text boxes are the only state these steps
 * share, so the two calls must run in that order. The clear button and both error paths blank
 * every text box on the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace WindowsApplication1
{
    public class frmMain : Form
    {

        #region Form Components
        private Button btnCheck;
        /// <summary>
        /// The only editable box; txtLuhn, txtTotal, txtCheckSum and txtNew are set read-only in
        /// InitializeComponent and are filled by code.
        /// </summary>
        private TextBox txtOriginal;
        private TextBox txtLuhn;
        private TextBox txtTotal;
        private TextBox txtNew;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox txtCheckSum;
        private Label label6;
        private Button btnClear;
        private IContainer components = null;

        public frmMain()
        {
            InitializeComponent();
        }
        #endregion

        #region test if the number is numeric
        /// <summary>
        /// Returns true when any character is not a digit 0 to 9, so true means the input is
        /// rejected; an empty string returns false.
        /// </summary>
        public static bool testNumbersIsInvalid(string text)
        {
            //Converting string to characters by element
            char[] characters = text.ToCharArray();
            //set default as false
            bool error = false;
            //looping 
            for (int i = 0; i < characters.Length; i++)
            {
                //test every Char / number
                if (characters[i] < '0' || characters[i] > '9')
                {
                    //if the char is not a number so set true.
                    error = true;
                }
            }
            //return bool that refers error code
            return error;
        }
        #endregion

        #region Getting Luhn Code
        private void getLuhn()
        {
            //get the original numbers
            char[] original = txtOriginal.Text.ToCharArray();
            //setting the reversed array
            char[] reversed = new char[original.Length];
            //set the luhnDigits array
            char[] luhnDigits = new char[original.Length];
            
            //setting string
            string strLuhn = "";
            int total = 0;

            //reversing the original numbers
            for (int i = 0; i < original.Length; i++)
            {
                // Writes from the end so the last input digit lands at index 0, making index 0 the
                // rightmost digit.
                reversed[original.Length - 1 - i] = original[i];
            }

            //doubling every second digit of the reversed numbers
            for (int j = 0; j <= reversed.Length - 1; j++)
            {
                // Doubles indexes 0, 2, 4 and so on, which are the first, third and later digits
                // from the right. For "123", reversed "321" becomes "622".
                if (j % 2 == 0)
                {
                    // The doubled value is appended as text, so 7 doubled gives the two characters
                    // "14", and the summing loop below adds 1 and 4 separately, which is the Luhn
                    // rule of adding the digits of a doubled value.
                    strLuhn = strLuhn + (int.Parse(reversed[j].ToString()) * 2);
                }
                else
                {
                    strLuhn += Convert.ToString(reversed[j]);
                }
            }
            txtLuhn.Text = strLuhn;

            //summing every digit
            luhnDigits = strLuhn.ToCharArray();
            for (int i = 0; i < luhnDigits.Length; i++)
            {
                // Every character is a digit here because btnCheck_Click calls this only after
                // testNumbersIsInvalid passes. For "79": reversed "97" gives "187", and 1 + 8 + 7
                // = 16.
                total += int.Parse(luhnDigits[i].ToString());
            }
            txtTotal.Text = total.ToString();
        }
        #endregion

        #region Clearing the records
        private void clearRecords()
        {
            // Only controls placed directly on the form are visited, and the input box is cleared
            // along with the outputs.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is TextBox)
                {
                    ctrl.Text = "";
                }
            }
        }
        #endregion

        #region Getting the check sum
        private void getTotal()
        {
            // Parses the total that getLuhn just wrote; if this ran first on an empty box,
            // int.Parse would throw.
            if (int.Parse(txtTotal.Text) % 10 == 0)
            {
                txtCheckSum.Text = Convert.ToString(0);
            }
            else
            {
                // A total of 23 gives 10 - 3 = 7. For "123", the total 10 gives 0 and the new
                // number "1230".
                txtCheckSum.Text = Convert.ToString(10 - int.Parse(txtTotal.Text) % 10);
            }
            // For "79", the total 16 gives the check digit 10 - 6 = 4 and the new number "794".
            txtNew.Text = txtOriginal.Text + txtCheckSum.Text;
        }
        #endregion

        #region Events
        private void btnCheck_Click(object sender, EventArgs e)
        {
            // The empty check must come first, because testNumbersIsInvalid returns false for an
            // empty string and would let empty input through.
            if (txtOriginal.Text != "")
            {
                if (!testNumbersIsInvalid(txtOriginal.Text))
                {
                    getLuhn();
                    getTotal();
                }
                else
                {
                    MessageBox.Show("The Original number should be numeric", "Numeric Only", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    clearRecords();
                }
            }
            else
            {
                MessageBox.Show("The Original number is empty", "Empty", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                clearRecords();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            clearRecords();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires both Click handlers; the fields stay null until
        /// the constructor runs this.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCheck = new Button();
            this.txtOriginal = new TextBox();
            this.txtLuhn = new TextBox();
            this.txtTotal = new TextBox();
            this.txtNew = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.txtCheckSum = new TextBox();
            this.label6 = new Label();
            this.btnClear = new Button();
            this.SuspendLayout();
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new Point(191, 226);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new Size(100, 33);
            this.btnCheck.TabIndex = 0;
            this.btnCheck.Text = "Check Sum";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new EventHandler(this.btnCheck_Click);
            // 
            // txtOriginal
            // 
            this.txtOriginal.Location = new Point(160, 50);
            this.txtOriginal.Name = "txtOriginal";
            this.txtOriginal.Size = new Size(278, 20);
            this.txtOriginal.TabIndex = 1;
            // 
            // txtLuhn
            // 
            this.txtLuhn.Location = new Point(160, 86);
            this.txtLuhn.Name = "txtLuhn";
            this.txtLuhn.ReadOnly = true;
            this.txtLuhn.Size = new Size(278, 20);
            this.txtLuhn.TabIndex = 2;
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new Point(160, 123);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new Size(48, 20);
            this.txtTotal.TabIndex = 3;
            // 
            // txtNew
            // 
            this.txtNew.Location = new Point(160, 191);
            this.txtNew.Name = "txtNew";
            this.txtNew.ReadOnly = true;
            this.txtNew.Size = new Size(278, 20);
            this.txtNew.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(22, 54);
            this.label1.Name = "label1";
            this.label1.Size = new Size(82, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Original Number";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(22, 90);
            this.label2.Name = "label2";
            this.label2.Size = new Size(93, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Reversed Number";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(22, 195);
            this.label3.Name = "label3";
            this.label3.Size = new Size(121, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "New Number After Luhn";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(22, 127);
            this.label4.Name = "label4";
            this.label4.Size = new Size(98, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Sum Of Total Digits";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(21, 163);
            this.label5.Name = "label5";
            this.label5.Size = new Size(62, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Check Sum";
            // 
            // txtCheckSum
            // 
            this.txtCheckSum.Location = new Point(160, 159);
            this.txtCheckSum.Name = "txtCheckSum";
            this.txtCheckSum.ReadOnly = true;
            this.txtCheckSum.Size = new Size(48, 20);
            this.txtCheckSum.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Arabic Transparent", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new Point(377, 287);
            this.label6.Name = "label6";
            this.label6.Size = new Size(94, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Developed by Jordan";
            // 
            // btnClear
            // 
            this.btnClear.Location = new Point(312, 226);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(100, 33);
            this.btnClear.TabIndex = 12;
            this.btnClear.Text = "Clear Results";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(483, 309);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtCheckSum);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNew);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.txtLuhn);
            this.Controls.Add(this.txtOriginal);
            this.Controls.Add(this.btnCheck);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "Form1";
            this.Text = "Using Luhn Algorithm To Get Check Sum --------Jordan ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
