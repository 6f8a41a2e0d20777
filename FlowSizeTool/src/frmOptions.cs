using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using CustomItems;

using FlowMeter;

namespace FlowSizeTool
{
    /// <summary>
    /// Edits the user's preferences: default units, number formats, user and quote details, the default
    /// quote template, the letterhead, language, automatic calculation and the data folder. Each input's
    /// Tag names the setting it edits. OK saves and returns OK, or Yes when a language change is to be
    /// applied by a restart.
    /// </summary>
    public partial class frmOptions : Form
    {
        #region Class Constructor(s)

        public frmOptions(
            UnitsPressure dsUP, UnitsDP dsUDP, UnitsTemperature dsUT, UnitsDensity dsUD, UnitsFlow dsUF,
            UnitsLength dsUL, UnitsVelocity dsUV, UnitsViscosity dsUVis, UnitsMass dsUM,
            ProbeData.TemplatesDataTable dtTemplates)
        {
            InitializeComponent();

            FillUnits(this.cmbPressureUnits, dsUP);
            FillUnits(this.cmbDPUnits, dsUDP);
            FillUnits(this.cmbPressureLossUnits, dsUDP);
            FillUnits(this.cmbTemperatureUnits, dsUT);
            FillUnits(this.cmbDensityUnits, dsUD);
            FillUnits(this.cmbFlowUnits, dsUF);
            FillUnits(this.cmbLengthUnits, dsUL);
            FillUnits(this.cmbLengthOutputUnits, dsUL);
            FillUnits(this.cmbVelocityUnits, dsUV);
            FillUnits(this.cmbViscosityUnits, dsUVis);
            FillUnits(this.cmbMassUnits, dsUM);

            // An empty entry means no default: every quote template is listed in the documents.
            this.cmbDefaultQuoteTemplate.Items.Add(string.Empty);
            foreach (ProbeData.TemplatesRow rwTemplate in dtTemplates)
            {
                if (rwTemplate.RowState != DataRowState.Deleted && rwTemplate.DocGroup == (int)DocumentGroup.Quote
                    && !this.cmbDefaultQuoteTemplate.Items.Contains(rwTemplate.DocTitle))
                    this.cmbDefaultQuoteTemplate.Items.Add(rwTemplate.DocTitle);
            }

            List<KeyValuePair<int, string>> languages = new List<KeyValuePair<int, string>>();
            foreach (int lcid in Enum.GetValues(typeof(Languages)))
            {
                if (!languages.Exists(l => l.Key == lcid))
                    languages.Add(new KeyValuePair<int, string>(lcid, new CultureInfo(lcid).NativeName));
            }
            this.cmbLanguage.DisplayMember = "Value";
            this.cmbLanguage.ValueMember = "Key";
            this.cmbLanguage.DataSource = languages;
            this.cmbLanguage.SelectedValue = Properties.Settings.Default.Language;

            ShowSettings(this);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Gives every setting its built-in value and saves them; with bAsk the user is asked first.
        /// </summary>
        public static void ResetPreferences(bool bAsk)
        {
            if (bAsk && CustomItems.MessageBox.Show(Properties.Resources.Query_ResetPrefs, Properties.Resources.ApplicationTitle,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            // The settings provider keeps no defaults of its own (Settings.Reset only reloads the saved
            // values), so each setting is given the default value it declares.
            foreach (SettingsProperty sp in Properties.Settings.Default.Properties)
                Properties.Settings.Default[sp.Name] = new SettingsPropertyValue(sp).PropertyValue;
            Properties.Settings.Default.Save();
        }

        #endregion

        #region Private methods

        private static void FillUnits(ComboBox cmb, UnitsDataSet units)
        {
            // A view of its own for each combo, so two combos on one unit list select apart.
            cmb.DisplayMember = "ShortName";
            cmb.ValueMember = "UnitName";
            cmb.DataSource = new DataView(units.Tables[0]);
        }

        private static void ShowSettings(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                string name = c.Tag as string;
                if (name == null)
                    ShowSettings(c);
                else if (c is NumericUpDown)
                    ((NumericUpDown)c).Value = (int)Properties.Settings.Default[name];
                else if (c is CheckBox)
                    ((CheckBox)c).Checked = (bool)Properties.Settings.Default[name];
                else if (c is ComboBox && ((ComboBox)c).DataSource != null)
                    ((ComboBox)c).SelectedValue = Properties.Settings.Default[name];
                else if (c is ComboBox)
                    ((ComboBox)c).SelectedItem = Properties.Settings.Default[name];
                else
                    c.Text = (string)Properties.Settings.Default[name];
            }
        }

        private static void StoreSettings(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                string name = c.Tag as string;
                if (name == null)
                    StoreSettings(c);
                else if (c is NumericUpDown)
                    Properties.Settings.Default[name] = (int)((NumericUpDown)c).Value;
                else if (c is CheckBox)
                    Properties.Settings.Default[name] = ((CheckBox)c).Checked;
                else if (c is ComboBox && ((ComboBox)c).DataSource != null)
                {
                    // A saved unit the list no longer holds is kept.
                    if (((ComboBox)c).SelectedValue != null)
                        Properties.Settings.Default[name] = ((ComboBox)c).SelectedValue;
                }
                else if (c is ComboBox)
                    Properties.Settings.Default[name] = (string)((ComboBox)c).SelectedItem ?? string.Empty;
                else
                    Properties.Settings.Default[name] = c.Text;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.OK;

            // A new language takes effect only at the next start, so applying it means a restart.
            if (this.cmbLanguage.SelectedValue != null && (int)this.cmbLanguage.SelectedValue != Properties.Settings.Default.Language
                && CustomItems.MessageBox.Show(Properties.Resources.Query_LanguageChange, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Properties.Settings.Default.Language = (int)this.cmbLanguage.SelectedValue;
                result = DialogResult.Yes;
            }

            StoreSettings(this);
            Properties.Settings.Default.Save();
            this.DialogResult = result;
        }

        private void btnLetterHead_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Rich text (*.rtf)|*.rtf|All files (*.*)|*.*";
                dlg.FileName = this.txtLetterHead.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    this.txtLetterHead.Text = dlg.FileName;
            }
        }

        private void btnDataFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = this.txtDataFolder.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    this.txtDataFolder.Text = dlg.SelectedPath;
            }
        }

        #endregion
    }
}
