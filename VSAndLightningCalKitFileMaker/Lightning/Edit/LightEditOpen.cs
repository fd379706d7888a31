using System;
using System.Windows.Forms;

namespace VSAndLightningCalKitFileMaker.Lightning.Edit
{
  public partial class LightEditOpen : BaseSaveCalKitDlg
  {
    /// <summary>
    /// Set by updateCoefficients; okButton_Click reads it unchecked, so updateCoefficients must run
    /// before the dialog is shown.
    /// </summary>
    CalKitFileMaker calKitForm = null;
    LightCreateCalKit createKitForm = null;
    /// <summary>
    /// Working copy of the open coefficients; copied into openKit and calKitForm only after every
    /// field converts.
    /// </summary>
    CalKitFileMaker.OpenKit tempOpenKit;

    public LightEditOpen ()
    {
      InitializeComponent();
      this.idTextBox.Select();
    }

    private void okButton_Click (object sender, EventArgs e)
    {
      bool retValue = true;

      // trim any leading and trailing spaces in text box
      this.idTextBox.Text = this.idTextBox.Text.Trim();
      if (this.idTextBox.Text == String.Empty)
      {
        // user must supply an id string
        MessageBox.Show("Please input the ID string.", "Edit Cal Kit Error");
        return;
      }
      if (this.idTextBox.Text.Length < 1 || this.idTextBox.Text.Length > 7)
      {
        // ID string should be 1-7 characters long
        MessageBox.Show("ID string must be 1-7 characters in length.", "Edit Cal Kit Error");
        return;
      }
      tempOpenKit.id = this.idTextBox.Text.ToCharArray();
      try
      {
        // convert user input into double
        tempOpenKit.offset = Convert.ToDouble(this.offsetTextBox.Text);
        tempOpenKit.c0 = Convert.ToDouble(this.c0TextBox.Text);
        tempOpenKit.c1 = Convert.ToDouble(this.c1TextBox.Text);
        tempOpenKit.c2 = Convert.ToDouble(this.c2TextBox.Text);
        tempOpenKit.c3 = Convert.ToDouble(this.c3TextBox.Text);
        // return temporary coefficients to main cal form
        calKitForm.tempOpenKit = tempOpenKit;
      }
      catch (Exception ex)
      {
        MessageBox.Show("Invalid coefficient: " + ex.Message, "Edit Cal Kit Error");
        retValue = false;
      }
      if (retValue == true)
      {
        // make temporary coefficients permanent
        openKit = tempOpenKit;
        // copy temporary coefficients to file lines
        calKitForm.lightCopyFromTemp();
        // set array index in calling form
        this.CompArrNdx = calKitForm.CompArrNdx;

        // save file if requested
        if (this.saveToFileChkBox.Checked == true)
        {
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
      tempOpenKit = grandparent.tempOpenKit;
      short thisNdx = calKitForm.tempArrNdx;
      // A negative index leaves the labels and text boxes at their designer defaults.
      if (thisNdx > -1)
      {
        this.testPortTextLabel.Text = calKitForm.compTypesArr[thisNdx].portDescr;
        this.componentTextLabel.Text = calKitForm.compTypesArr[thisNdx].connDescr;
        this.idTextBox.Text = new String(tempOpenKit.id);
        this.offsetTextBox.Text = tempOpenKit.offset.ToString("N4");
        this.c0TextBox.Text = tempOpenKit.c0.ToString("N4");
        this.c1TextBox.Text = tempOpenKit.c1.ToString("N4");
        this.c2TextBox.Text = tempOpenKit.c2.ToString("N4");
        this.c3TextBox.Text = tempOpenKit.c3.ToString("N4");
      }
    }

    private void LightEditOpen_Load(object sender, EventArgs e)
    {
      if (createKitForm != null)
      {
        this.Text = "Create Open Kit";
      }
      else
      {
        this.Text = "Edit Open Kit";
      }
      try
      {
        this.saveToFileChkBox.Checked = Properties.Settings.Default.SaveOptionChecked;
      }
      catch (Exception)
      {
      }
    }
  }
}
