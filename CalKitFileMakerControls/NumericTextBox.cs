using System;
using System.Windows.Forms;
using System.Globalization;

namespace CalKitFileMakerControls
{
    /// This control was created to edit numerical fields.
    /// It is intended to be general enough to be used on any kind
    /// of field, from a currency field to a percentage field.
    /// 
    public partial class NumericTextBox : TextBox
    {
        private bool zeroNotAllowed;

        // The minimum value of this property
        private double minimumVal = -1.0e+10;

        // The maximum value of this property
        private double maximumVal = 1.0e+10;
        private double numValue = 0;
        private bool allowSpace = false;

        public NumericTextBox()
        {
            InitializeComponent();
            // Limits typing to 9 characters; text assigned in code is not cut by this limit.
            this.MaxLength = 9;
        }

        /// Verify the key pressed.
        /// It first verify if it's a digit to see if it goes on.
        ///     it verify is the key is a NegativeSign
        ///     verify if its a valid decimal separator
        /// 
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // Check for a naughty character in the KeyPress event.
            NumberFormatInfo numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;
            string decimalSeparator = numberFormatInfo.NumberDecimalSeparator;
            string groupSeparator = numberFormatInfo.NumberGroupSeparator;
            string negativeSign = numberFormatInfo.NegativeSign;

            // Compared as a string because culture separators are strings. A separator longer than
            // one character never matches a single key.
            string keyInput = e.KeyChar.ToString();

            //  allow only digit
            if (Char.IsDigit(e.KeyChar))
            {
                // Digits are OK
            }
            else if (keyInput.Equals(decimalSeparator) || keyInput.Equals(groupSeparator) ||
                 keyInput.Equals(negativeSign))
            {
                // decimalSeparator and groupSeparator and  negativeSign are OK
            }
            else if (e.KeyChar == '\r')
            {
                // Enter moves focus to the next control, which raises OnLeave and applies the
                // clamping below.
                this.TopLevelControl.SelectNextControl(this, true, true, true, true);
            }
            else if (e.KeyChar == '\b')
            {
                // Backspace key is OK
            }
            else if (allowSpace && e.KeyChar == ' ')
            {
                 // Space key is OK
            }
            // dump all the rest key press
            else
            {
                // Marking the key handled discards it, so letters and other symbols never reach
                // the text.
                e.Handled = true;
            }
        }

        /// Owerride the text property
        /// Verify if the string is empty to prevent 
        ///     an exception error.
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Empty or all-'\0' text is ignored and leaves the previous text and Value in
                // place. Any other unparsable text becomes 0. Text is read and shown in the
                // current culture, as the callers format and convert it.
                if (value.Trim('\0').CompareTo("") != 0)
                {
                    bool ret = double.TryParse(value, NumberStyles.Any,
                      CultureInfo.CurrentCulture, out numValue);
                    if(!ret)
                    {
                        numValue = 0;
                    }

                    // The displayed text is always reformatted from the parsed number, so Value
                    // and Text agree after every set.
                    base.Text = numValue.ToString();
                }
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            if(Text == "" || Text == "." || Text == "-" || Text == "+")
            {
                // Empty text or a lone sign or point becomes Minimum when that is positive,
                // otherwise 0.
                numValue = (Minimum > 0) ? Minimum : 0;
            }
            else
            {
                bool ret = double.TryParse(Text, System.Globalization.NumberStyles.Any, 
                            CultureInfo.CurrentCulture, out numValue);
                if (!ret)
                {
                    numValue = 0;
                }
            }

            // The zero substitution runs before clamping. With Minimum 0.01 and ZeroNotAllowed,
            // "0" becomes 0.01.
            if(this.ZeroNotAllowed == true)
            {
                if(this.Value == 0)
                {
                    numValue = (Minimum > 0) ? Minimum : 0;
                }
            }

            // Clamping comes last, so on leaving, Value always lies within Minimum and Maximum.
            if (this.Value > this.Maximum)
                numValue = this.Maximum;
            if (this.Value < this.Minimum)
                numValue = this.Minimum;
            Text = numValue.ToString();

            base.OnLeave(e);
        }

        #region Public properties

        /// An integer representation
        /// of the current text in the textbox.
        /// used if we're not using the Value property
        /// 
        public int IntValue
        {
            get
            {
                // Throws on empty text; a fractional value is rounded to the nearest integer.
                return Convert.ToInt32(double.Parse(this.Text, System.Globalization.NumberStyles.Any,
                                CultureInfo.CurrentCulture));
            }
        }



        /// An decimal representation of the current text in
        /// the wet text box.  It's used if we're not using 
        /// the Value property
        public decimal DecimalValue
        {
            get
            {
                return decimal.Parse(this.Text, System.Globalization.NumberStyles.Any,
                                    CultureInfo.CurrentCulture);
            }
        }

        /// Allow space on input string
        /// 
        public bool AllowSpace
        {
            get
            {
                return allowSpace;
            }

            set
            {
                allowSpace = value;
            }
        }

        /// The numeric value of the text in the textbox.
        /// Set to 0 by default.
        public double Value
        {
            // Changes only through the Text setter or OnLeave, not on each keystroke.
            get { return numValue; }
        }


        /// The maximum value a user can enter
        public double Maximum
        {
            get { return maximumVal; }
            set { maximumVal = value; }
        }

        /// The minimum value a user can enter.
        public double Minimum
        {
            get { return minimumVal; }
            set { minimumVal = value; }
        }

        public bool ZeroNotAllowed
        {
            get { return this.zeroNotAllowed; }
            set { this.zeroNotAllowed = value; }
        }

        #endregion

    }
}
