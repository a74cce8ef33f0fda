/*
 * Event handlers for the actuator form's electrical-option combo boxes and text boxes. Each one
 * runs when its control's selection or text changes. Once that control holds any non-empty text,
 * it clears every error mark on the shared error provider. An empty value leaves existing marks in
 * place.
 */
#region Using directives



using System;






using System.Resources;


using System.Windows.Forms;






#endregion



namespace AlvoTor 

{
    public partial class ActuatorForm : System.Windows.Forms.Form

    {



        private void cmbContacts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The check is on the displayed Text, so selecting an item whose text is empty, or
            // clearing the selection, does not remove the marks.
            if (this.cmbContacts.Text != "")
            {
                // Clear removes errors for all controls on this provider, so filling one field
                // also hides marks on other fields that may still be invalid.
                this.errorProvider1.Clear();
            }

        }

        private void cmbCableGland_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbCableGland.Text != "")
            {
                this.errorProvider1.Clear();
            }
        }

        private void cmbLS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbLS.Text != "")
            {
                this.errorProvider1.Clear();
            }
        }

        private void cmbTorqSwitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbTorqSwitch.Text != "")
            {
                this.errorProvider1.Clear();
            }
        }

        private void cmbSpaceHeater_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbSpaceHeater.Text != "")
            {
                this.errorProvider1.Clear();
            }
        }

        private void cmbInputSignal_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbInputSignal.Text != "")
            {
                this.errorProvider1.Clear();
            }

            
        }

        /// <summary>
        /// Any typed character, whitespace included, counts as non-empty and clears the errors. The
        /// value is not parsed or range-checked here.
        /// </summary>
        private void txtVoltage1Hz_TextChanged(object sender, EventArgs e)
        {
            if (this.txtVoltage1Hz.Text != "")
            {
                this.errorProvider1.Clear();
            }
        }

        private void txtVoltage2_TextChanged(object sender, EventArgs e)
        {
            if (this.txtVoltage2.Text != "")
            {
                this.errorProvider1.Clear();
            }
        }

        private void txtElectricThrust_TextChanged(object sender, EventArgs e)
        {
            if (this.txtElectricThrust.Text != "")
            {
                this.errorProvider1.Clear();
            }
        }

        private void txtCertification_TextChanged(object sender, EventArgs e)
        {
            if (this.txtCertification.Text != "")
            {
                this.errorProvider1.Clear();
            }
        }
        private void txtWiringDiagrm_TextChanged(object sender, EventArgs e)
        {

        }

    }
}
