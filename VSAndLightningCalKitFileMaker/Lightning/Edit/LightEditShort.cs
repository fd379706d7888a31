using System;
using System.Windows.Forms;

namespace VSAndLightningCalKitFileMaker.Lightning.Edit
{
  public partial class LightEditShort : BaseSaveCalKitDlg
  {
    /// <summary>
    /// Set by updateCoefficients; okButton_Click reads it unchecked, so updateCoefficients must run
    /// before the dialog is shown.
    /// </summary>
    CalKitFileMaker calKitForm = null;
    LightCreateCalKit createKitForm = null;
    /// <summary>
    /// Working copy of the short coefficients; copied into shortKit and calKitForm only after every
    /// field converts.
    /// </summary>
    CalKitFileMaker.ShortKit tempShortKit;
    
    public LightEditShort ()
    {
      InitializeComponent();
      this.idTextBox.Select();
    }

    private void okButton_Click (object sender, EventArgs e)
    {
      bool retValue = true;

      // trim any leading and trailing spaces in text box
      this.idTextBox.Text = this.idTextBox.Text.Trim();
      // Trim runs first, so an ID of only spaces counts as empty.
      if (this.idTextBox.Text == String.Empty)
      {
        // user must supply an id string
        MessageBox.Show("Please input the ID string.", "Edit Cal Kit Error");
        return;
      }
      // Matches idTextBox.MaxLength of 7, which also caps typed input.
      if (this.idTextBox.Text.Length < 1 || this.idTextBox.Text.Length > 7)
      {
        // ID string should be 1-7 characters long
        MessageBox.Show("ID string must be 1-7 characters in length.", "Edit Cal Kit Error");
        return;
      }
      tempShortKit.id = this.idTextBox.Text.ToCharArray();
      try
      {
        // convert user input into double
        tempShortKit.id = this.idTextBox.Text.ToCharArray();
        tempShortKit.offset = Convert.ToDouble(this.offsetTextBox.Text);
        tempShortKit.l0 = Convert.ToDouble(this.l0TextBox.Text);
        tempShortKit.l1 = Convert.ToDouble(this.l1TextBox.Text);
        tempShortKit.l2 = Convert.ToDouble(this.l2TextBox.Text);
        tempShortKit.l3 = Convert.ToDouble(this.l3TextBox.Text);
        // return temporary coefficients to main cal form
        calKitForm.tempShortKit = tempShortKit;
      }
      catch (Exception ex)
      {
        // The dialog stays open after any conversion failure.
        MessageBox.Show("Invalid coefficient: " + ex.Message, "Edit Cal Kit Error");
        retValue = false;
      }
      if (retValue == true)
      {
        // make temporary coefficients permanent
        shortKit = tempShortKit;
        // copy temporary coefficients to file lines
        calKitForm.lightCopyFromTemp();
        // set array index in calling form
        this.CompArrNdx = calKitForm.CompArrNdx;

        // save file if requested
        if (this.saveToFileChkBox.Checked == true)
        {
          // Remembered so the next dialog's Load restores the same checkbox state.
          VSAndLightningCalKitFileMaker.Properties.Settings.Default.SaveOptionChecked = true;
          this.SaveCalKitFile();
        }
        else
        {
          VSAndLightningCalKitFileMaker.Properties.Settings.Default.SaveOptionChecked = false;
        }
        // In create mode the parent create form closes too once the values are accepted; it is
        // disabled under this dialog (mono ignores Close() then), so its DialogResult ends it.
        if (createKitForm != null)
        {
          createKitForm.DialogResult = DialogResult.Cancel;
        }
        this.Close();
      }
    }

    public void updateCoefficients (CalKitFileMaker grandparent, LightCreateCalKit parent)
    {
      calKitForm = grandparent;
      createKitForm = parent;
      tempShortKit = grandparent.tempShortKit;
      short thisNdx = calKitForm.tempArrNdx;
      // A negative index leaves the labels and text boxes at their designer defaults.
      if (thisNdx > -1)
      {
        this.testPortTextLabel.Text = calKitForm.compTypesArr[thisNdx].portDescr;
        this.componentTextLabel.Text = calKitForm.compTypesArr[thisNdx].connDescr;
        this.idTextBox.Text = new String(tempShortKit.id);
        // "N4" gives four decimals, e.g. 12.5 shows as "12.5000".
        this.offsetTextBox.Text = tempShortKit.offset.ToString("N4");
        this.l0TextBox.Text = tempShortKit.l0.ToString("N4");
        this.l1TextBox.Text = tempShortKit.l1.ToString("N4");
        this.l2TextBox.Text = tempShortKit.l2.ToString("N4");
        this.l3TextBox.Text = tempShortKit.l3.ToString("N4");
      }
    }

    private void LightEditShort_Load(object sender, EventArgs e)
    {
      if (createKitForm != null)
      {
        this.Text = "Create Short Kit";
      }
      else
      {
        this.Text = "Edit Short Kit";
      }
      try
      {
        // Any settings read failure is ignored and the checkbox keeps its designer default of
        // checked.
        this.saveToFileChkBox.Checked = Properties.Settings.Default.SaveOptionChecked;
      }
      catch (Exception)
      {
      }
    }
  }
}
