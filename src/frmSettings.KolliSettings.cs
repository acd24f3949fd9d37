/*
 * The kolli part of the settings form: for the delivery service chosen in cmbMyServices it shows
 * the kolli options that service offers and saves the user's choices for it.
 * ConfigureKolliSettings hides every option first and then shows only those marked visible,
 * copying Use into the check box and a default value into the matching standard-value field;
 * SettAllKolliSettingsVisibleTrue puts the controls back into a blank, all-visible state. Saving
 * builds a KolliSetting through CreateKolliSettingObj, puts it in place of the user's earlier one
 * for the same service or adds it, and writes the whole list.
 */
using GalveVia.Common;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GalveVia
{
    public partial class frmSettings : Form
    {
        /// <summary>
        /// Flags are compared with the exact text "True", so "true", an empty string or null all
        /// count as off. Setting codes outside the switch are ignored, and a code that appears
        /// twice is applied twice, with the later entry winning.
        /// </summary>
        private void ConfigureKolliSettings(Enteties.KolliSetting currentKolliSetting)
        {
            // Hiding first is what keeps options this service does not list out of sight; without
            // it, options shown for the previously chosen service would stay visible.
            SettAllKolliSettingsVisibleFalse();
            // Each case acts only when SettingVisible is "True"; a setting that is not visible
            // leaves its controls hidden and their values as they were.
            foreach (var kSetting in currentKolliSetting.SettingsList)
            {
                switch (kSetting.SettingCode)
                {
                    // This option has a check box only, with no standard-value field.
                    case "UniPreNote":
                        if (kSetting.SettingVisible == "True")
                        {
                            chkUnifaunPreNote.Visible = true;
                            // Use "True" checks the box and any other text unchecks it, the same
                            // rule every option below follows.
                            if (kSetting.Use == "True")
                            {
                                chkUnifaunPreNote.Checked = true;
                            }
                            else
                            {
                                chkUnifaunPreNote.Checked = false;
                            }
                        }
                        break;
                    // Weight shows its check box with a mandatory lock and a standard-value field,
                    // and makes the standard-values group visible.
                    case "Weight":
                        if (kSetting.SettingVisible == "True")
                        {
                            chkWeight.Visible = true;
                            if (kSetting.Use == "True")
                            {
                                chkWeight.Checked = true;
                            }
                            else
                            {
                                chkWeight.Checked = false;
                            }

                            // Mandatory is applied after Use, so it wins: Use "False" with
                            // Mandatory "True" ends checked and disabled.
                            if (kSetting.Mandatory == "True")
                            {
                                chkWeight.Checked = true;
                                // Disabling stops the user from unchecking a mandatory option; the
                                // other branch enables the box again, because hiding does not undo
                                // a lock left by the previously shown service.
                                chkWeight.Enabled = false;
                                //add to the weight
                                if (!chkWeight.Text.Contains("Obl."))
                                {
                                    // The Contains test keeps the suffix from being added again
                                    // each time the service is shown, so a label gets "(Obl.)"
                                    // only once.
                                    chkWeight.Text = chkWeight.Text + "(Obl.)";
                                }

                            }
                            else
                            {
                                //remove the Obl.
                                if (chkWeight.Text.Contains("Obl."))
                                {
                                    // The label is reset to the fixed text "Vikt" rather than
                                    // having the suffix cut out, and the box is enabled again so
                                    // the user can change it.
                                    chkWeight.Text = "Vikt";
                                }
                                chkWeight.Enabled = true;
                            }
                            // The standard-values group is also made visible by Content,
                            // Kollislag, GoodsMark, Villkor and WeightSpec.
                            grpBoxStandardValues.Visible = true;
                            txtWeight.Visible = true;
                            lblWeight.Visible = true;
                            // An empty default clears the field, so a value left from the previous
                            // service does not carry over.
                            if (kSetting.DefaultValue != "")
                            {
                                txtWeight.Text = kSetting.DefaultValue;
                            }
                            else
                            {
                                txtWeight.Text = "";
                            }
                        }
                        break;
                    // Handled like Weight, with a mandatory lock, but it has no standard-value
                    // field.
                    case "NumOfKolli":
                        if (kSetting.SettingVisible == "True")
                        {
                            chkNumOfKolli.Visible = true;
                            if (kSetting.Use == "True")
                            {
                                chkNumOfKolli.Checked = true;
                            }
                            else
                            {
                                chkNumOfKolli.Checked = false;
                            }

                            if (kSetting.Mandatory == "True")
                            {
                                chkNumOfKolli.Checked = true;
                                chkNumOfKolli.Enabled = false;
                                if (!chkNumOfKolli.Text.Contains("Obl."))
                                {
                                    chkNumOfKolli.Text = chkNumOfKolli.Text + "(Obl.)";
                                }

                            }
                            else
                            {
                                //remove the Obl.
                                if (chkNumOfKolli.Text.Contains("Obl."))
                                {
                                    // As for Weight, the label is reset to its fixed text "Antal
                                    // kolli".
                                    chkNumOfKolli.Text = "Antal kolli";
                                }
                                chkNumOfKolli.Enabled = true;
                            }
                        }
                        break;
                    // The size options Volume, Length, Width, Hight and Area have no mandatory
                    // handling and show their field and label without touching the standard-values
                    // group.
                    case "Volume":
                        if (kSetting.SettingVisible == "True")
                        {
                            chkVolume.Visible = true;
                            if (kSetting.Use == "True")
                            {
                                chkVolume.Checked = true;
                            }
                            else
                            {
                                chkVolume.Checked = false;
                            }

                            txtVolume.Visible = true;
                            lblVolume.Visible = true;

                            if (kSetting.DefaultValue != "")
                            {
                                txtVolume.Text = kSetting.DefaultValue;
                            }
                            else
                            {
                                txtVolume.Text = "";
                            }
                        }
                        break;
                    case "Length":
                        if (kSetting.SettingVisible == "True")
                        {
                            chkLength.Visible = true;
                            if (kSetting.Use == "True")
                            {
                                chkLength.Checked = true;
                            }
                            else
                            {
                                chkLength.Checked = false;
                            }

                            txtLength.Visible = true;
                            lblLength.Visible = true;

                            if (kSetting.DefaultValue != "")
                            {
                                txtLength.Text = kSetting.DefaultValue;
                            }
                            else
                            {
                                txtLength.Text = "";
                            }
                        }
                        break;
                    case "Width":
                        if (kSetting.SettingVisible == "True")
                        {
                            chkWidth.Visible = true;
                            if (kSetting.Use == "True")
                            {
                                chkWidth.Checked = true;
                            }
                            else
                            {
                                chkWidth.Checked = false;
                            }

                            txtWidth.Visible = true;
                            lblWidth.Visible = true;

                            if (kSetting.DefaultValue != "")
                            {
                                txtWidth.Text = kSetting.DefaultValue;
                            }
                            else
                            {
                                txtWidth.Text = "";
                            }
                        }
                        break;
                    // The case label is the exact text "Hight", and a setting with any other
                    // spelling falls through unmatched.
                    case "Hight":
                        if (kSetting.SettingVisible == "True")
                        {
                            chkHight.Visible = true;
                            if (kSetting.Use == "True")
                            {
                                chkHight.Checked = true;
                            }
                            else
                            {
                                chkHight.Checked = false;
                            }

                            txtHight.Visible = true;
                            lblHight.Visible = true;

                            if (kSetting.DefaultValue != "")
                            {
                                txtHight.Text = kSetting.DefaultValue;
                            }
                            else
                            {
                                txtHight.Text = "";
                            }
                        }
                        break;
                    case "Area":
                        if (kSetting.SettingVisible == "True")
                        {
                            chkArea.Visible = true;
                            if (kSetting.Use == "True")
                            {
                                chkArea.Checked = true;
                            }
                            else
                            {
                                chkArea.Checked = false;
                            }

                            txtArea.Visible = true;
                            lblArea.Visible = true;

                            if (kSetting.DefaultValue != "")
                            {
                                txtArea.Text = kSetting.DefaultValue;
                            }
                            else
                            {
                                txtArea.Text = "";
                            }
                        }
                        break;
                    // Content shows its check box, field and label and makes the standard-values
                    // group visible, with no mandatory lock.
                    case "Content":
                        if (kSetting.SettingVisible == "True")
                        {
                            chkContent.Visible = true;
                            if (kSetting.Use == "True")
                            {
                                chkContent.Checked = true;
                            }
                            else
                            {
                                chkContent.Checked = false;
                            }
                            grpBoxStandardValues.Visible = true;
                            txtContent.Visible = true;
                            lblContent.Visible = true;
                            if (kSetting.DefaultValue != "")
                            {
                                txtContent.Text = kSetting.DefaultValue;
                            }
                            else
                            {
                                txtContent.Text = "";
                            }
                        }
                        break;
                    // The setting code Reference drives the check box chkDocReference.
                    case "Reference":
                        if (kSetting.SettingVisible == "True")
                        {
                            chkDocReference.Visible = true;
                            if (kSetting.Use == "True")
                            {
                                chkDocReference.Checked = true;
                            }
                            else
                            {
                                chkDocReference.Checked = false;
                            }
                        }
                        break;
                    // The two delivery-information options have check boxes only.
                    case "LevInfo1":
                        if (kSetting.SettingVisible == "True")
                        {
                            chkLevInfo1.Visible = true;
                            if (kSetting.Use == "True")
                            {
                                chkLevInfo1.Checked = true;
                            }
                            else
                            {
                                chkLevInfo1.Checked = false;
                            }
                        }
                        break;
                    case "LevInfo2":
                        if (kSetting.SettingVisible == "True")
                        {
                            chkLevInfo2.Visible = true;
                            if (kSetting.Use == "True")
                            {
                                chkLevInfo2.Checked = true;
                            }
                            else
                            {
                                chkLevInfo2.Checked = false;
                            }
                        }
                        break;
                    case "ProlongLayTime":
                        // ProlongLayTime drives chkProLongLay and, in the next case, Nondelivered
                        // drives chkNonDelivered; both are check boxes only.
                        if (kSetting.SettingVisible == "True")
                        {
                            chkProLongLay.Visible = true;
                            if (kSetting.Use == "True")
                            {
                                chkProLongLay.Checked = true;
                            }
                            else
                            {
                                chkProLongLay.Checked = false;
                            }
                        }
                        break;
                    case "Nondelivered":
                        if (kSetting.SettingVisible == "True")
                        {
                            chkNonDelivered.Visible = true;
                            if (kSetting.Use == "True")
                            {
                                chkNonDelivered.Checked = true;
                            }
                            else
                            {
                                chkNonDelivered.Checked = false;
                            }
                        }
                        break;
                    // Kollislag shows a combo box rather than a text box as its standard-value
                    // field.
                    case "Kollislag":
                        if (kSetting.SettingVisible == "True")
                        {
                            chkKollislag.Visible = true;
                            if (kSetting.Use == "True")
                            {
                                chkKollislag.Checked = true;
                            }
                            else
                            {
                                chkKollislag.Checked = false;
                            }

                            // Mandatory handling as for Weight and NumOfKolli, with "Kollislag" as
                            // the fixed label on reset.
                            if (kSetting.Mandatory == "True")
                            {
                                chkKollislag.Checked = true;
                                chkKollislag.Enabled = false;
                                if (!chkKollislag.Text.Contains("Obl."))
                                {
                                    chkKollislag.Text = chkKollislag.Text + "(Obl.)";
                                }

                            }
                            else
                            {
                                //remove the Obl.
                                if (chkKollislag.Text.Contains("Obl."))
                                {
                                    chkKollislag.Text = "Kollislag";
                                }
                                chkKollislag.Enabled = true;
                            }
                            grpBoxStandardValues.Visible = true;
                            cmbKollislag.Visible = true;
                            lblKollislag.Visible = true;
                            if (kSetting.DefaultValue != "")
                            {
                                // The default is set as the combo box's text rather than by
                                // choosing an item.
                                cmbKollislag.Text = kSetting.DefaultValue;
                            }
                            else
                            {
                                cmbKollislag.Text = "";
                            }
                        }
                        break;
                    // DangerousGoods, BagOnDoor and Skrymme each drive a single check box.
                    case "DangerousGoods":
                        if (kSetting.SettingVisible == "True")
                        {
                            chkDangerousGoods.Visible = true;
                            if (kSetting.Use == "True")
                            {
                                chkDangerousGoods.Checked = true;
                            }
                            else
                            {
                                chkDangerousGoods.Checked = false;
                            }
                        }
                        break;
                    case "BagOnDoor":
                        if (kSetting.SettingVisible == "True")
                        {
                            chkBagOnDoor.Visible = true;
                            if (kSetting.Use == "True")
                            {
                                chkBagOnDoor.Checked = true;
                            }
                            else
                            {
                                chkBagOnDoor.Checked = false;
                            }
                        }
                        break;
                    case "Skrymme":
                        if (kSetting.SettingVisible == "True")
                        {
                            chkSkrymme.Visible = true;
                            if (kSetting.Use == "True")
                            {
                                chkSkrymme.Checked = true;
                            }
                            else
                            {
                                chkSkrymme.Checked = false;
                            }
                        }
                        break;
                    // Pickup booking options are check boxes only; no time or date field is shown
                    // here.
                    case "Pickup":
                        if (kSetting.SettingVisible == "True")
                        {
                            chbPickupBooking.Visible = true;
                            if (kSetting.Use == "True")
                            {
                                chbPickupBooking.Checked = true;
                            }
                            else
                            {
                                chbPickupBooking.Checked = false;
                            }
                        }
                        break;
                    case "PickupTime":
                        if (kSetting.SettingVisible == "True")
                        {
                            chbPickupBookingTime.Visible = true;
                            if (kSetting.Use == "True")
                            {
                                chbPickupBookingTime.Checked = true;
                            }
                            else
                            {
                                chbPickupBookingTime.Checked = false;
                            }
                        }
                        break;
                    // GoodsMark has no mandatory handling, and its field is filled even when Use
                    // is off.
                    case "GoodsMark":
                        if (kSetting.SettingVisible == "True")
                        {
                            chkGoodsMark.Visible = true;
                            grpBoxStandardValues.Visible = true;
                            txtGoodsMark.Visible = true;
                            lblGoodsMark.Visible = true;
                            if (kSetting.DefaultValue != "")
                            {
                                txtGoodsMark.Text = kSetting.DefaultValue;
                            }
                            else
                            {
                                txtGoodsMark.Text = "";
                            }
                            if (kSetting.Use == "True")
                            {
                                chkGoodsMark.Checked = true;
                            }
                            else
                            {
                                chkGoodsMark.Checked = false;
                            }
                        }
                        break;
                    // Villkor, like Content, shows a field in the standard-values group with no
                    // mandatory lock.
                    case "Villkor":
                        if (kSetting.SettingVisible == "True")
                        {
                            chkVillkor.Visible = true;
                            if (kSetting.Use == "True")
                            {
                                chkVillkor.Checked = true;
                            }
                            else
                            {
                                chkVillkor.Checked = false;
                            }
                            grpBoxStandardValues.Visible = true;
                            txtVillkor.Visible = true;
                            lblVillkor.Visible = true;
                            if (kSetting.DefaultValue != "")
                            {
                                txtVillkor.Text = kSetting.DefaultValue;
                            }
                            else
                            {
                                txtVillkor.Text = "";
                            }
                        }
                        break;
                    // WeightSpec has no check box of its own; only the field, its label and the
                    // group are shown.
                    case "WeightSpec":
                        //WeightSpec
                        if (kSetting.SettingVisible == "True")
                        {
                            txtWeightVolumeSpec.Visible = true;
                            grpBoxStandardValues.Visible = true;
                            lblWeightVolumeSpec.Visible = true;
                            if (kSetting.DefaultValue != "")
                            {
                                txtWeightVolumeSpec.Text = kSetting.DefaultValue;
                            }
                            else
                            {
                                // An empty default puts the text "Totalt för alla kolli" in the
                                // field instead of clearing it.
                                txtWeightVolumeSpec.Text = "Totalt för alla kolli";
                            }
                        }
                        break;
                }
            }

            // HaemtSt is looked up after the loop instead of in the switch: a present setting goes
            // to UpdateHaemtStControls, and when the service has none the pickup-place group is
            // hidden. IfNotEmpty returns the same option, so exactly one of the two branches runs.
            GetKSetting("HaemtSt", currentKolliSetting.SettingsList).IfNotEmpty(UpdateHaemtStControls).IfEmpty(() =>
            {
                grbHaemtStaelle.Visible = false;
            });
        }

        

        /// <summary>
        /// Only a visible setting changes anything; when it is not visible, the check box and group
        /// stay as they were.
        /// </summary>
        private void UpdateHaemtStControls(Enteties.KSetting haemtStKSetting)
        {
            if (haemtStKSetting.IsSettingVisible)
            {
                chkHaemtSt.Visible = true;
                chkHaemtSt.Checked = haemtStKSetting.IsUse;
                // The pickup-place group follows Use, so Use off shows the check box unchecked
                // with the group hidden.
                grbHaemtStaelle.Visible = haemtStKSetting.IsUse;
                // The first choice is selected before the switch so that an empty default or any
                // text other than "0", "1" or "2" still leaves one selected; "2", for example,
                // ends with rbFritext3.
                rbFritext1.Checked = true;
                if (haemtStKSetting.DefaultValue.IsNotEmpty())
                {
                    switch (haemtStKSetting.DefaultValue)
                    {
                        case "0":
                            rbFritext1.Checked = true;
                            break;
                        case "1":
                            rbFritext2.Checked = true;
                            break;
                        case "2":
                            rbFritext3.Checked = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Controls are kept visible by Name, so renaming the service list, its label or the close
        /// and save buttons in the designer would hide them here.
        /// </summary>
        private void SettAllKolliSettingsVisibleFalse()
        {
            foreach (Control cntrl in grpBoxKolliSettings.Controls)
            {
                if (cntrl.Name != "cmbMyServices" && cntrl.Name != "grpBoxKolliSettings" && cntrl.Name != "lblMyServices" && cntrl.Name != "btnCloseTab3" && cntrl.Name != "btnSaveKolliSettings")
                {
                    // Hidden controls keep their Checked, Enabled and Text values;
                    // ConfigureKolliSettings sets these again only for the options it shows.
                    cntrl.Visible = false;
                }
            }

            // Every control in the standard-values group is hidden, with no exceptions.
            foreach (Control cntrl in grpBoxStandardValues.Controls)
            {
                {
                    cntrl.Visible = false;
                }
            }
        }

        /// <summary>
        /// Puts every option in a blank state: all controls visible, check boxes unchecked and
        /// enabled with "(Obl.)" cut from their text, and text boxes in the standard-values group
        /// emptied, while combo boxes keep their text.
        /// </summary>
        private void SettAllKolliSettingsVisibleTrue()
        {
            foreach (Control cntrl in grpBoxKolliSettings.Controls)
            {
                cntrl.Visible = true;
                // The type test is exact, so a control of a class derived from CheckBox is made
                // visible but not reset.
                if (cntrl.GetType() == typeof(CheckBox))
                {
                    CheckBox checkBox = (CheckBox)cntrl;
                    checkBox.Checked = false;
                    checkBox.Enabled = true;
                    // remove Obl.
                    if (checkBox.Text.Contains("(Obl.)"))
                    {
                        // Replace cuts out only the suffix and keeps the rest of the label, unlike
                        // ConfigureKolliSettings, which resets to a fixed text.
                        checkBox.Text = checkBox.Text.Replace("(Obl.)", "");
                    }
                }
            }

            foreach (Control cntrl in grpBoxStandardValues.Controls)
            {
                cntrl.Visible = true;
                // The inner test limits emptying to text boxes, so a combo box keeps its text.
                if (cntrl.GetType() == typeof(TextBox) || cntrl.GetType() == typeof(ComboBox))
                {
                    if (cntrl.GetType() == typeof(TextBox))
                    {
                        cntrl.Text = "";
                    }
                }
            }

            foreach (Control cntrl in grpBoxStandardValues.Controls)
            {
                cntrl.Visible = true;
            }
        }



        /// <summary>
        /// This button closes the whole settings form, not just the tab.
        /// </summary>
        private void btnCloseTab3_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves the options for the service named in cmbMyServices. The offered setting for it is
        /// taken from _kolliSettings, or an empty one is made by CreateEmptyKolliSettingObj when
        /// none matches; CreateKolliSettingObj builds the saved setting from that base, and the
        /// result replaces the user's earlier setting for the service or is added. Service names
        /// are compared with ==, so case matters.
        /// </summary>
        private void btnSaveKolliSettings_Click(object sender, EventArgs e)
        {
            //get the service major input and check if it exists in leverans
            bool hasFoundKollisetting = false;
            // An empty service name stops the save before anything is looked up or written.
            if (cmbMyServices.Text == "")
            {
                MessageBox.Show("Du måste ange ett leveranssätt.");
                return;
            }
            //get the earlier values for this service major


            Enteties.KolliSetting _currentKolliSetting = new Enteties.KolliSetting();
            // Where is deferred, so Count below and First further down each run the filter over
            // the list again.
            var result =
                    _kolliSettings.KolliSettingsList.Where(n => n.UniCode == cmbMyServices.Text);
            if (result != null)
            {
                if (result.Count() == 0)
                {
                    hasFoundKollisetting = false;
                }
                else
                {
                    hasFoundKollisetting = true;
                }
            }
            else
            {
                hasFoundKollisetting = false;
            }

            if (hasFoundKollisetting)
            {
                // The first match is used when the offered list has several for the same service.
                _currentKolliSetting = result.First();
            }
            // After this block the flag is true in every case, so CreateKolliSettingObj always
            // gets true.
            if (hasFoundKollisetting == false)
            {
                //create empty one internally
                Enteties.ErrorClass errorClass = CreateEmptyKolliSettingObj(cmbMyServices.Text);
                // The empty setting becomes the base, so a service not in the offered list can
                // still be saved.
                _currentKolliSetting = (Enteties.KolliSetting)errorClass.ReturnValue;
                hasFoundKollisetting = true;
            }

            // The setting found or made above is passed in as the base for the new one.
            Enteties.ErrorClass tempReturnClass = CreateKolliSettingObj(cmbMyServices.Text, _currentKolliSetting, hasFoundKollisetting);


            // The result's ReturnValue is taken as the new KolliSetting for this service.
            Enteties.KolliSetting tempKolliSetting = (Enteties.KolliSetting)tempReturnClass.ReturnValue;



            bool hasFound = false;
            // Three cases follow: a missing list is created, an empty one gets the setting
            // appended, and a filled one has its matching entry replaced or the setting appended.
            if (_myKolliSettings != null)
            {
                if (_myKolliSettings.Count > 0)
                {
                    var myresult =
                     _myKolliSettings.Where(n => n.UniCode == cmbMyServices.Text);
                    if (myresult != null)
                    {
                        if (myresult.Count() == 0)
                        {
                            hasFound = false;
                        }
                        else
                        {
                            hasFound = true;
                        }
                    }
                    else
                    {
                        hasFound = false;
                    }
                    if (hasFound)
                    {
                        int vCount = 0;
                        // Only the first entry for this service is replaced. The break also
                        // matters: setting an item by index changes a List's version, so letting
                        // the foreach move on would throw.
                        foreach (Enteties.KolliSetting kolliSetting in _myKolliSettings)
                        {
                            if (kolliSetting.UniCode == cmbMyServices.Text)
                            {
                                // For example, with saved settings for services A, B and C, saving
                                // B again puts the new object at index 1 and leaves the count at
                                // 3.
                                _myKolliSettings[vCount] = tempKolliSetting;
                                break;
                            }
                            vCount++;
                        }
                    }
                    else
                    {
                        // A service with no saved setting yet is added at the end.
                        _myKolliSettings.Add(tempKolliSetting);
                    }
                }
                else
                {
                    _myKolliSettings.Add(tempKolliSetting);
                }
            }
            else
            {
                // With no list loaded yet, a new one starts with this setting.
                _myKolliSettings = new System.Collections.Generic.List<Enteties.KolliSetting> { tempKolliSetting };
            }

            // The whole list is written, not only the changed setting.
            AppFilesUtils.SaveMyKolliSettings(_myKolliSettings);
            // The message follows the write, so it appears only when SaveMyKolliSettings did not
            // throw.
            MessageBox.Show("Inställningarna för " + cmbMyServices.Text + " sparades!");
        }

        private void LoadMyKolliSettings()
        {
            // Copied into a List so the save can replace entries by index and add new ones.
            _myKolliSettings = AppFilesUtils.MyKolliSettings().ToList();
        }
    }
}
