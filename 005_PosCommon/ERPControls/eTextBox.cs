/*
 * A text box for entry forms that drops typed characters not allowed by its DataType, moves focus
 * onward on Enter, and marks a required entry with a MistyRose background. The IsRequired and
 * CharacterCasing setters apply their values to the inherited BackColor and CharacterCasing at
 * once, while RoundOff and WatermarkText are only stored. OnKeyPress applies the type filter
 * first, then the Enter step, and only then calls the base method, so KeyPress handlers see
 * Handled already set and can still change it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ERPControls
{
    /// <summary>
    /// Text box of the entry forms, after 002's eTextBoxConfig: key filter by data type, Enter moves
    /// to the next control, IsRequired paints the box MistyRose.
    /// </summary>
    public class eTextBox : TextBox
    {
        #region Variables
        /// <summary>
        /// True leaves Enter with the box and its handlers instead of moving to the next control.
        /// </summary>
        bool _handleKey = false;
        bool _RoundOff = false;
        bool _isrequired = false;
        string watermarkText;
        /// <summary>
        /// Only Numeric, Amount, Integer, Alphabet and Name filter keys in OnKeyPress, so every
        /// other value, including this default, accepts any character.
        /// </summary>
        enmDataType strDataType = enmDataType.Normal;
        enmCharacterCasing strCharacterCasing = enmCharacterCasing.Normal;
        #endregion

        #region Enum
        public enum enmDataType
        {
            Normal = 0,
            AlphaNumeric = 1,
            Numeric = 2,
            String = 3,
            Integer = 4,
            AllChar = 5,
            Alphabet = 6,
            Name = 7,
            All = 8,
            None = 9,
            Amount = 10,
            Email = 11,
            eMail = 12,
            Text = 13
        }

        public enum enmCharacterCasing
        {
            Normal = 0,
            Upper = 1
        }
        #endregion

        #region Constructor
        public eTextBox()
        {
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Font = new Font("Segoe UI", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.FromArgb(50, 50, 50);
            this.BackColor = Color.White;
        }
        #endregion

        #region Properties
        public enmDataType DataType
        {
            get { return strDataType; }
            set { strDataType = value; }
        }

        /// <summary>
        /// Hides the base property behind a two-value enum. Upper maps to upper casing and Normal
        /// to normal casing, while a set made through a TextBox reference reaches the base property
        /// and skips this field.
        /// </summary>
        public new enmCharacterCasing CharacterCasing
        {
            get { return strCharacterCasing; }
            set
            {
                strCharacterCasing = value;
                base.CharacterCasing = value == enmCharacterCasing.Upper ? System.Windows.Forms.CharacterCasing.Upper : System.Windows.Forms.CharacterCasing.Normal;
            }
        }

        public bool IsRequired
        {
            get { return _isrequired; }
            set
            {
                _isrequired = value;
                // The background is overwritten either way: a BackColor set earlier is lost, and
                // clearing IsRequired restores White, not the earlier colour.
                this.BackColor = _isrequired ? Color.MistyRose : Color.White;
            }
        }

        /// <summary>Stored only, as in eTextBoxConfig.</summary>
        public bool RoundOff
        {
            get { return _RoundOff; }
            set { _RoundOff = value; }
        }

        /// <summary>Stored only: the cue banner needs user32, which Mono lacks.</summary>
        public string WatermarkText
        {
            get { return watermarkText; }
            set { watermarkText = value; }
        }

        public bool handleKey
        {
            get { return _handleKey; }
            set { _handleKey = value; }
        }
        #endregion

        #region Events
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            bool control = char.IsControl(c);
            switch (strDataType)
            {
                case enmDataType.Numeric:
                case enmDataType.Amount:
                    // A dot is refused when the text already has one, unless the selection it
                    // replaces contains that dot. For example, with "12.5" and nothing selected,
                    // "." is refused; with ".5" selected, it is accepted. Control characters such
                    // as Backspace pass, while a minus sign does not.
                    if (c == '.')
                        e.Handled = this.Text.IndexOf('.') > -1 && this.SelectedText.IndexOf('.') < 0;
                    else
                        e.Handled = !(char.IsDigit(c) || control);
                    break;
                case enmDataType.Integer:
                    // Only digits and control characters are accepted, so neither a sign nor a
                    // decimal point can be typed.
                    e.Handled = !(char.IsDigit(c) || control);
                    break;
                case enmDataType.Alphabet:
                case enmDataType.Name:
                    // Letters, space and control characters are accepted, so digits and
                    // punctuation are refused for both types.
                    e.Handled = !(char.IsLetter(c) || c == ' ' || control);
                    break;
            }
            // Character 13 is Enter, a control character, so it gets past every filter above.
            // Multiline boxes keep it for new lines, and a box with no parent has nothing to move
            // within.
            if (c == (char)13 && !this.Multiline && !handleKey && this.Parent != null)
            {
                // Moves forward to the next tab-stop control in the parent, searching nested
                // containers and wrapping from the last control back to the first.
                this.Parent.SelectNextControl(this, true, true, true, true);
                // Marked handled so the Enter character is not passed on to the box once focus has
                // moved.
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }
        #endregion
    }
}
