/*
 * Wraps a DotNetBar drop-down text box so that the outer control acts as the focusable unit. Keys
 * from the inner TextBox are raised again as this control's own key events. Alt+Down opens the
 * popup, and focus goes back to the inner box when the popup closes. A nested busy counter is
 * raised while the constructor wires the inner events. The finally block lowers it again even if
 * wiring fails.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using DevComponents.DotNetBar.Controls;

namespace CustomItems
{
    public class TextBoxDropDownX : TextBoxDropDown
    {
        #region Constructors and Destructors

        public TextBoxDropDownX()
            : base()
        {
            this.InitializeComponent();

            // The outer control is made selectable while the inner box's TabStop is turned off
            // below, so tabbing stops on this control rather than inside it.
            this.SetStyle(
                ControlStyles.Selectable,
                true);

            try
            {
                this.ControlBusy = ControlEventHandling.Busy;

                // Forwarding the inner box's key events lets subscribers to this control's KeyDown
                // and PreviewKeyDown see keys typed into the text.
                this.TextBox.PreviewKeyDown += this.TextBox_PreviewKeyDown;

                this.TextBox.KeyDown += this.TextBox_KeyDown;

                this.TextBox.TabStop = false;
            }
            catch (Exception ex)
            {
                // A failure during wiring is only traced, so construction still completes.
                Trace.Write(ErrorHandling.ErrorReporter("TextBoxDropDownX", ex));
            }
            finally
            {
                this.ControlBusy = ControlEventHandling.Default;
            }
        }

        #endregion Constructors and Destructors

        #region Public Instance Properties

        public override Boolean Focused
        {
            get
            {
                // Reports focus also when only the inner TextBox holds it.
                if (base.Focused || this.ContainsFocus)
                {
                    return true;
                }

                return false;
            }
        }

        #endregion Public Instance Properties

        #region Protected Instance Methods

        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks Alt+Down as handled, so the base class does not process it
            // again while the popup opens.
            if (!this.IsPopupOpen &&
                keyData == (Keys.Down | Keys.Alt))
            {
                this.ShowDropDown();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion Protected Instance Methods

        #region Private Instance Methods

        private void TextBoxDropDownX_PopupClose(Object sender, EventArgs e)
        {
            this.TextBox.Focus();
        }

        protected virtual void TextBox_KeyDown(Object sender, KeyEventArgs e)
        {
            this.OnKeyDown(e);
        }

        protected virtual void TextBox_PreviewKeyDown(Object sender, PreviewKeyDownEventArgs e)
        {
            this.OnPreviewKeyDown(e);
        }

        #endregion Private Instance Methods

        #region Protected Instance Properties

        /// <summary>
        /// Busy increments the level and Default decrements it with a floor of zero; any other
        /// value resets it to zero. Example: Busy, Busy, Default leaves level 1, so the getter
        /// still returns Busy until one more Default.
        /// </summary>
        protected ControlEventHandling ControlBusy
        {
            get
            {
                if (_BusyLevel > 0)
                {
                    return ControlEventHandling.Busy;
                }
                else
                {
                    return ControlEventHandling.Default;
                }
            }
            set
            {
                if (value == ControlEventHandling.Busy)
                {
                    _BusyLevel++;
                }
                else if (value == ControlEventHandling.Default)
                {
                    _BusyLevel--;
                    if (_BusyLevel < 0)
                    {
                        _BusyLevel = 0;
                    }
                }
                else
                {
                    _BusyLevel = 0;
                }
            }
        }

        #endregion Protected Instance Properties

        #region Private Instance Fields

        private Int32 _BusyLevel;

        #endregion Private Instance Fields

        #region Protected Instance Methods

        protected override void Dispose(System.Boolean disposing)
        {
            // The designer container is disposed only on an explicit dispose, before the base
            // class releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Instance Methods

        #region Private Instance Fields

        private System.ComponentModel.IContainer components;

        #endregion Private Instance Fields

        #region Private Instance Methods

        /// <summary>
        /// Runs first in the constructor and hooks PopupClose, which sends focus back to the inner
        /// TextBox.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            this.BackgroundStyle.Class = "";
            this.PopupClose += new System.EventHandler(this.TextBoxDropDownX_PopupClose);
            this.ResumeLayout(false);
        }

        #endregion Private Instance Methods
    }
}
