/*
 * Turns the check boxes and default-value fields on this form into a KolliSetting, which is a
 * service code plus an array of KSetting entries keyed by SettingCode strings. The builder works
 * on one list in three steps. Check boxes set Use, then default-value controls write DefaultValue
 * into the entries the first step made or copied, and a last step reads the radio group again
 * through Option-based lookup helpers. A blank template supplies the same codes, matched to the
 * builder only by spelling. Results come back in an ErrorClass whose ReturnValue holds the
 * KolliSetting, and two handlers close the form and add rows to a customer-number grid.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using GalveVia.Enteties;
using GalveVia.Common;
using System.Linq;
using SList = GalveVia.Common.SList<GalveVia.Enteties.KSetting>; 

namespace GalveVia
{
  public partial class frmSettings : System.Windows.Forms.Form
  {
    /// <summary>
    /// Builds the parcel settings for carrier service uniCode from the check boxes and
    /// default-value controls on this form. With infoExcist, it starts from a copy of
    /// settingFromDefault.SettingsList and only changes entries whose SettingCode is already there.
    /// Without it, it builds a new list with one entry per check box. ErrorCode is always 0 on
    /// return.
    /// </summary>
    private GalveVia.Enteties.ErrorClass CreateKolliSettingObj(string uniCode, GalveVia.Enteties.KolliSetting settingFromDefault, bool infoExcist)
    {
      // The result travels back wrapped in errorClass. ReturnValue carries the built KolliSetting,
      // and ErrorCode is set just before the return, since no path in this method sets any other
      // code or throws on purpose.
      GalveVia.Enteties.ErrorClass errorClass = new GalveVia.Enteties.ErrorClass();
      // A fresh KolliSetting is made even in update mode, so nothing from settingFromDefault
      // except its SettingsList entries reaches the result.
      GalveVia.Enteties.KolliSetting kolliSetting = new GalveVia.Enteties.KolliSetting();
      // UniCode always comes from the argument and never from settingFromDefault.UniCode, so a
      // caller can reuse a default set as the start for a different service.
      kolliSetting.UniCode = uniCode;
      // This working list is shared by both control passes and the final radio step, and only at
      // the end is it turned into SettingsList. Its order is the order the entries end up in.
      System.Collections.Generic.List<GalveVia.Enteties.KSetting> list = new System.Collections.Generic.List<GalveVia.Enteties.KSetting>();
      // settingFromDefault is only read when infoExcist is true, so it may be null otherwise. When
      // it is read, SettingsList must not be null or the foreach throws.
      if (infoExcist)
      {
        // Update mode keeps the default set's order and count. Pass one only edits entries here
        // and appends nothing, and pass two never appends, so the result has exactly as many
        // entries as settingFromDefault.SettingsList.
        foreach (GalveVia.Enteties.KSetting settingFromDefault2 in settingFromDefault.SettingsList)
        {
          // Entries with a repeated SettingCode are kept as they come. The searches below stop at
          // the first one, so later duplicates keep their incoming Use and DefaultValue.
          list.Add(settingFromDefault2);
        }
      }
      // Pass one covers only the check boxes in grpBoxKolliSettings. The control name picks the
      // SettingCode, and Checked becomes Use as the strings "True" or "False".
      foreach (System.Windows.Forms.Control control in this.grpBoxKolliSettings.Controls)
      {
        // num is the index of the entry being visited in the search loops below. It has to match
        // the enumeration position so that list[num] is the entry whose code just matched.
        int num = 0;
        // The exact type test skips labels and any other control in the group, and they add no
        // entry even in new-list mode, because the Add at the end sits inside this block. A
        // subclass of CheckBox is skipped as well.
        if (control.GetType() == typeof(System.Windows.Forms.CheckBox))
        {
          // kSetting is only used in new-list mode. It is made before the switch, so an unmatched
          // check box still yields an entry whose SettingCode and Use stay at whatever KSetting
          // starts with.
          GalveVia.Enteties.KSetting kSetting = new GalveVia.Enteties.KSetting();
          System.Windows.Forms.CheckBox checkBox = (System.Windows.Forms.CheckBox)control;
          // The match is on the designer Name and is exact, so both letter case and the chk/chb
          // prefix count.
          string controlName = checkBox.Name;
          // Each case maps one check box to one SettingCode string. The string often differs from
          // the control name, so a new box needs both a case here and, for update mode, a matching
          // entry in the default set.
          switch (controlName)
          {
            // Worked case in update mode: with list [Weight, UniPreNote, ...] and the box checked,
            // the search fails at num 0, matches at num 1, and list[1].Use becomes "True".
            case "chkUnifaunPreNote":
              // When updating, only the first entry with this code changes, because of the break.
              // If no entry has the code, the check box state is dropped and nothing is added.
              if (infoExcist)
              {
                // foreach gives the entry but not its position, so num is counted by hand
                // alongside it and then used to index the same slot.
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  // The compare is exact and case-sensitive. An entry with a null SettingCode is
                  // passed over.
                  if (kSetting2.SettingCode == "UniPreNote")
                  {
                    // kSetting3 is read back through the index rather than taken from kSetting2,
                    // and it is the entry at the position that just matched.
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    // Assigning through the List<T> indexer counts as changing the list during its
                    // own foreach. The break that follows ends the loop before the enumerator
                    // moves again, which would otherwise throw InvalidOperationException.
                    list[num] = kSetting3;
                    // This break leaves only the inner foreach. The switch case itself ends with
                    // the break after the reset.
                    break;
                  }
                  num++;
                }
                // Reset so the next search starts at index 0. The later cases depend on this reset
                // as well.
                num = 0;
              }
              else
              {
                // Only UniPreNote gets SettingVisible here. The other new entries leave it at
                // whatever KSetting defaults to.
                kSetting.SettingCode = "UniPreNote";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                  kSetting.SettingVisible = "True";
                }
                else
                {
                  kSetting.Use = "False";
                  kSetting.SettingVisible = "True";
                }
              }
              // Ending the case here lets control reach the new-list Add check below the switch.
              break;
            // The Weight entry gets Use from this box here, and pass two later writes its
            // DefaultValue from txtWeight.
            case "chkWeight":
              // Update mode needs a Weight entry already in the list. Without one, both this box
              // and txtWeight have no effect.
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "Weight")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                // New entries made by this branch and the ones below get only SettingCode and Use.
                // SettingVisible and DefaultValuePosible are left unset, unlike in
                // CreateEmptyKolliSettingObj.
                kSetting.SettingCode = "Weight";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // NumOfKolli has no default-value control in pass two, so this box is its only input.
            case "chkNumOfKolli":
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "NumOfKolli")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "NumOfKolli";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // Content pairs with txtContent in pass two, which fills DefaultValue for the same
            // entry.
            case "chkContent":
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "Content")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "Content";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // HaemtSt takes Use from this box, and DefaultValue from the grbHaemtStaelle radio
            // buttons, both in pass two and again in the final step.
            case "chkHaemtSt":
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "HaemtSt")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "HaemtSt";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // LevInfo1 and LevInfo2 are separate boxes with separate codes. Neither has a
            // default-value control.
            case "chkLevInfo1":
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "LevInfo1")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "LevInfo1";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // Same pattern as LevInfo1, but matched on the code LevInfo2.
            case "chkLevInfo2":
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "LevInfo2")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "LevInfo2";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // The code is spelled "Nondelivered" with a lower-case d while the control says
            // NonDelivered. Only the code spelling has to match the default set.
            case "chkNonDelivered":
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "Nondelivered")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "Nondelivered";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // Kollislag takes Use from this box, and pass two copies cmbKollislag's text into its
            // DefaultValue.
            case "chkKollislag":
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "Kollislag")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "Kollislag";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // DangerousGoods only ever gets Use. No control in pass two writes a default for it.
            case "chkDangerousGoods":
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "DangerousGoods")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "DangerousGoods";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // The control is chkProLongLay but the code is "ProlongLayTime". The two differ in
            // both case and length.
            case "chkProLongLay":
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "ProlongLayTime")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "ProlongLayTime";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // BagOnDoor only ever gets Use from this box.
            case "chkBagOnDoor":
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "BagOnDoor")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "BagOnDoor";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // Skrymme only ever gets Use from this box.
            case "chkSkrymme":
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "Skrymme")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "Skrymme";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // The control prefix differs ("chb" rather than "chk"), so renaming either control
            // breaks the match silently.
            case "chbPickupBooking":
              // The Pickup code is shared with the blank template's last entry, so in update mode
              // from that set this box always finds its entry.
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "Pickup")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "Pickup";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // No entry for PickupTime is made by CreateEmptyKolliSettingObj. When the defaults
            // come from that set, this case finds nothing and the box has no effect.
            case "chbPickupBookingTime":
              // In new-list mode a PickupTime entry is still created whenever this box is in the
              // group, so a new list can hold a code that the blank template lacks.
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "PickupTime")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "PickupTime";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // The control is chkDocReference but the code is "Reference".
            case "chkDocReference":
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "Reference")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "Reference";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // Pass two copies txtVolume's text into this entry's DefaultValue. The same holds for
            // Length, Width, Hight and Area.
            case "chkVolume":
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "Volume")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "Volume";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // Length gets Use here and DefaultValue from txtLength.
            case "chkLength":
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "Length")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "Length";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // Width gets Use here and DefaultValue from txtWidth.
            case "chkWidth":
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "Width")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "Width";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // The code is spelled "Hight" in the control name, in this search, in pass two and in
            // the blank template alike. Changing one spelling alone breaks the match.
            case "chkHight":
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "Hight")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "Hight";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // Area gets Use here and DefaultValue from txtArea.
            case "chkArea":
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "Area")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "Area";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // GoodsMark gets Use here and DefaultValue from txtGoodsMark.
            case "chkGoodsMark":
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "GoodsMark")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "GoodsMark";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              break;
            // Villkor gets Use here and DefaultValue from txtVillkor.
            case "chkVillkor":
              if (infoExcist)
              {
                foreach (GalveVia.Enteties.KSetting kSetting2 in list)
                {
                  if (kSetting2.SettingCode == "Villkor")
                  {
                    GalveVia.Enteties.KSetting kSetting3 = list[num];
                    if (checkBox.Checked)
                    {
                      kSetting3.Use = "True";
                    }
                    else
                    {
                      kSetting3.Use = "False";
                    }
                    list[num] = kSetting3;
                    break;
                  }
                  num++;
                }
                num = 0;
              }
              else
              {
                kSetting.SettingCode = "Villkor";
                if (checkBox.Checked)
                {
                  kSetting.Use = "True";
                }
                else
                {
                  kSetting.Use = "False";
                }
              }
              // The last case. A check box whose name matches none of the cases gets no Use and
              // keeps nothing in update mode.
              break;
          }
          // A new entry is appended for every check box in the group, including one whose name has
          // no case above. The list order follows the order of the group's Controls collection.
          if (!infoExcist)
          {
            // In new-list mode each check box adds exactly one entry, so two boxes that map to the
            // same code would give two entries, and the later searches would only see the first.
            list.Add(kSetting);
          }
        }
      }
      // Pass two writes DefaultValue into entries created or copied in pass one. It runs second
      // because it only updates existing entries and never adds any. A code with no entry in the
      // list is skipped.
      foreach (System.Windows.Forms.Control control2 in this.grpBoxStandardValues.Controls)
      {
        // The counter is fresh for every control, which is how each search below starts at index
        // 0.
        int num = 0;
        // Exact type checks are used, so subclasses of TextBox, ComboBox or GroupBox are ignored
        // here.
        if (control2.GetType() == typeof(System.Windows.Forms.TextBox) || control2.GetType() == typeof(System.Windows.Forms.ComboBox) || control2.GetType() == typeof(System.Windows.Forms.GroupBox))
        {
          // At most one of the three tests below can match, because each compares the exact type,
          // so controlName ends up holding the name of that one control.
          string controlName = "";
          // The unused two of textBox, comboBox and groupBox stay as fresh placeholder instances.
          // Each case must read only the control that matches its own name.
          System.Windows.Forms.TextBox textBox = new System.Windows.Forms.TextBox();
          // A TextBox puts itself in textBox, which the txt cases read.
          if (control2.GetType() == typeof(System.Windows.Forms.TextBox))
          {
            textBox = (System.Windows.Forms.TextBox)control2;
            controlName = textBox.Name;
          }
          System.Windows.Forms.ComboBox comboBox = new System.Windows.Forms.ComboBox();
          // A ComboBox puts itself in comboBox, which the cmbKollislag case and the WeightSpec
          // block read.
          if (control2.GetType() == typeof(System.Windows.Forms.ComboBox))
          {
            comboBox = (System.Windows.Forms.ComboBox)control2;
            controlName = comboBox.Name;
          }
          System.Windows.Forms.GroupBox groupBox = new System.Windows.Forms.GroupBox();
          // A GroupBox is only taken for its name. The radio case reads this.grbHaemtStaelle
          // directly rather than the groupBox variable.
          if (control2.GetType() == typeof(System.Windows.Forms.GroupBox))
          {
            groupBox = (System.Windows.Forms.GroupBox)control2;
            controlName = groupBox.Name;
          }

          // An empty name means the control's type matched but it carries no name. Such controls
          // are skipped.
          if (controlName != "")
          {
            // Every case finds its entry by SettingCode. A missing code, such as WeightSpec in
            // new-list mode, leaves the list unchanged.
            switch (controlName)
            {
              // Every control inside grbHaemtStaelle must be a RadioButton, since the foreach
              // casts each one and throws InvalidCastException otherwise. The TabIndex of the
              // checked button is stored as the default. For example, a checked button with
              // TabIndex 2 gives DefaultValue "2". If several are checked, the last one enumerated
              // wins. If none is checked, DefaultValue keeps its earlier value.
              case "grbHaemtStaelle":
                // The entry exists in new-list mode only if chkHaemtSt is in the check box group.
                foreach (GalveVia.Enteties.KSetting kSetting4 in list)
                {
                  if (kSetting4.SettingCode == "HaemtSt")
                  {
                    GalveVia.Enteties.KSetting kSetting5 = list[num];
                    // The loop scans the form's grbHaemtStaelle field, so it works even when this
                    // group sits somewhere other than the control now being visited.
                    foreach (System.Windows.Forms.RadioButton radioButton in this.grbHaemtStaelle.Controls)
                    {
                      if (radioButton.Checked)
                      {
                        // The number stored is the button's TabIndex and not its text, so
                        // reordering tab stops in the designer changes what gets saved.
                        kSetting5.DefaultValue = radioButton.TabIndex.ToString();
                      }
                    }
                    // Written back before the break, as in pass one, so the list is not changed
                    // while the loop is still moving.
                    list[num] = kSetting5;
                    break;
                  }
                  num++;
                }
                num = 0;
                // continue moves to the next control in the group, so the WeightSpec block after
                // the switch is skipped.
                continue;
              // A textbox default. In update mode it replaces whatever DefaultValue the default
              // set held, even with an empty string.
              case "txtContent":
                foreach (GalveVia.Enteties.KSetting kSetting4 in list)
                {
                  if (kSetting4.SettingCode == "Content")
                  {
                    GalveVia.Enteties.KSetting kSetting5 = list[num];
                    // DefaultValue takes the raw text. An empty box stores an empty string and
                    // does not change Use.
                    kSetting5.DefaultValue = textBox.Text;
                    list[num] = kSetting5;
                    break;
                  }
                  num++;
                }
                num = 0;
                continue;
              // ComboBox.Text gives the shown text, whether picked from the list or typed, so
              // DefaultValue is stored as text and not as an index.
              case "cmbKollislag":
                foreach (GalveVia.Enteties.KSetting kSetting4 in list)
                {
                  if (kSetting4.SettingCode == "Kollislag")
                  {
                    GalveVia.Enteties.KSetting kSetting5 = list[num];
                    kSetting5.DefaultValue = comboBox.Text;
                    list[num] = kSetting5;
                    break;
                  }
                  num++;
                }
                num = 0;
                continue;
              // GoodsMark's default comes straight from the text box, with no trimming or
              // checking.
              case "txtGoodsMark":
                foreach (GalveVia.Enteties.KSetting kSetting4 in list)
                {
                  if (kSetting4.SettingCode == "GoodsMark")
                  {
                    GalveVia.Enteties.KSetting kSetting5 = list[num];
                    kSetting5.DefaultValue = textBox.Text;
                    list[num] = kSetting5;
                    break;
                  }
                  num++;
                }
                num = 0;
                continue;
              // The weight is stored as typed, with no parsing, so for example "12,5" is saved as
              // the string "12,5" and the number format is left to whatever reads it.
              case "txtWeight":
                foreach (GalveVia.Enteties.KSetting kSetting4 in list)
                {
                  if (kSetting4.SettingCode == "Weight")
                  {
                    GalveVia.Enteties.KSetting kSetting5 = list[num];
                    kSetting5.DefaultValue = textBox.Text;
                    list[num] = kSetting5;
                    break;
                  }
                  num++;
                }
                num = 0;
                continue;
              // Volume's default is copied as raw text, like Weight.
              case "txtVolume":
                foreach (GalveVia.Enteties.KSetting kSetting4 in list)
                {
                  if (kSetting4.SettingCode == "Volume")
                  {
                    GalveVia.Enteties.KSetting kSetting5 = list[num];
                    kSetting5.DefaultValue = textBox.Text;
                    list[num] = kSetting5;
                    break;
                  }
                  num++;
                }
                num = 0;
                continue;
              // Length's default is copied as raw text.
              case "txtLength":
                foreach (GalveVia.Enteties.KSetting kSetting4 in list)
                {
                  if (kSetting4.SettingCode == "Length")
                  {
                    GalveVia.Enteties.KSetting kSetting5 = list[num];
                    kSetting5.DefaultValue = textBox.Text;
                    list[num] = kSetting5;
                    break;
                  }
                  num++;
                }
                num = 0;
                continue;
              // Width's default is copied as raw text.
              case "txtWidth":
                foreach (GalveVia.Enteties.KSetting kSetting4 in list)
                {
                  if (kSetting4.SettingCode == "Width")
                  {
                    GalveVia.Enteties.KSetting kSetting5 = list[num];
                    kSetting5.DefaultValue = textBox.Text;
                    list[num] = kSetting5;
                    break;
                  }
                  num++;
                }
                num = 0;
                continue;
              // Hight's default is copied as raw text. The code spelling matches the one used in
              // pass one.
              case "txtHight":
                foreach (GalveVia.Enteties.KSetting kSetting4 in list)
                {
                  if (kSetting4.SettingCode == "Hight")
                  {
                    GalveVia.Enteties.KSetting kSetting5 = list[num];
                    kSetting5.DefaultValue = textBox.Text;
                    list[num] = kSetting5;
                    break;
                  }
                  num++;
                }
                num = 0;
                continue;
              // Area's default is copied as raw text.
              case "txtArea":
                foreach (GalveVia.Enteties.KSetting kSetting4 in list)
                {
                  if (kSetting4.SettingCode == "Area")
                  {
                    GalveVia.Enteties.KSetting kSetting5 = list[num];
                    kSetting5.DefaultValue = textBox.Text;
                    list[num] = kSetting5;
                    break;
                  }
                  num++;
                }
                num = 0;
                continue;
              // Villkor's default is copied as raw text from txtVillkor.
              case "txtVillkor":
                foreach (GalveVia.Enteties.KSetting kSetting4 in list)
                {
                  if (kSetting4.SettingCode == "Villkor")
                  {
                    GalveVia.Enteties.KSetting kSetting5 = list[num];
                    kSetting5.DefaultValue = textBox.Text;
                    list[num] = kSetting5;
                    break;
                  }
                  num++;
                }
                num = 0;
                continue;
              // Only this case breaks out of the switch to reach the WeightSpec update below.
              // Every other named case, and the default, uses continue.
              case "txtWeightVolumeSpec":
                // This break leaves the switch, not the foreach, so control falls through to the
                // WeightSpec search below.
                break;
              // Controls of a matching type whose name is not listed, such as extra text boxes in
              // the group, are skipped without touching the list.
              default:
                continue;
            }
            // WeightSpec has no check box, so in new-list mode the list holds no such entry and
            // this search finds nothing.
            foreach (GalveVia.Enteties.KSetting kSetting4 in list)
            {
              if (kSetting4.SettingCode == "WeightSpec")
              {
                GalveVia.Enteties.KSetting kSetting5 = list[num];
                // The value is read through comboBox, which holds the visited control only when
                // txtWeightVolumeSpec is a ComboBox.
                kSetting5.DefaultValue = comboBox.Text;
                // For WeightSpec, Use is derived from whether a value is present: non-empty text
                // gives "True", empty gives "False".
                if (comboBox.Text != "")
                {
                  // Worked case: text "A" stores DefaultValue "A" and Use "True". An empty text
                  // stores "" and Use "False".
                  kSetting5.Use = "True";
                }
                else
                {
                  kSetting5.Use = "False";
                }
                list[num] = kSetting5;
                break;
              }
              num++;
            }
            // Ends the WeightSpec block. No other case gets here.
            num = 0;
          }
        }
      }

      // HaemtSt is set from the radio buttons a second time, through the Option helpers. This
      // covers lists where grbHaemtStaelle was not reached in the control loop. It only finds the
      // first HaemtSt entry, and leaves DefaultValue unchanged when no button is checked.
      GetKSetting("HaemtSt", list).IfNotEmpty(haemtStKSetting =>
      {
        // This runs after both passes, so whatever pass two stored for HaemtSt is overwritten
        // whenever a button is checked.
        UpdateKSettingFromRadioButtons(haemtStKSetting, grbHaemtStaelle);
      });

      // The list is copied into an array, so later changes to list do not reach kolliSetting.
      kolliSetting.SettingsList = list.ToArray();
      // Set to 0 on every path, so callers that test ErrorCode always see success from this
      // method.
      errorClass.ErrorCode = 0;
      // The caller gets the KolliSetting through ReturnValue and has to cast it back from there.
      errorClass.ReturnValue = kolliSetting;
      // Nothing is saved here. Storing the result is up to the caller.
      return errorClass;
    }

    /// <summary>
    /// Sets kSetting.DefaultValue to the TabIndex, as text, of the checked RadioButton in groupBox.
    /// Non-radio controls are filtered out by OfType, unlike the cast loop above. With no checked
    /// button, kSetting is left as it was.
    /// </summary>
    private void UpdateKSettingFromRadioButtons(KSetting kSetting, GroupBox groupBox)
    {
      // OfType keeps the radio buttons in Controls order and ToArray takes a snapshot for SList.
      // Find then looks for a checked one, and the update runs only if one is found.
      GalveVia.Common.SList<RadioButton>.WithValues(groupBox.Controls.OfType<RadioButton>().ToArray())
        .Find(radioButton => radioButton.Checked)
        .IfNotEmpty(radioButton =>
        {
          // Worked case: a checked button with TabIndex 3 sets DefaultValue to "3". Use is not
          // touched.
          kSetting.DefaultValue = radioButton.TabIndex.ToString();
        });
    }

    /// <summary>
    /// The three overloads all delegate to the SList version, so lookup behaviour is defined in one
    /// place.
    /// </summary>
    private Option<KSetting> GetKSetting(string kSettingCode, KSetting[] kSettings)
    {
      // Array callers, such as code holding a KolliSetting's SettingsList, can look up a code
      // without building a List first.
      return GetKSetting(kSettingCode, SList.WithValues( kSettings));
    }

    /// <summary>
    /// This List overload serves CreateKolliSettingObj's working list in its final radio step.
    /// </summary>
    private Option<KSetting> GetKSetting(string kSettingCode, List<KSetting> kSettings)
    {
      // The List is wrapped in an SList, and the search itself happens in the SList overload.
      return GetKSetting(kSettingCode, SList.WithValues(kSettings));
    }

    /// <summary>
    /// This is where the actual match is made. It returns an Option instead of null, so callers use
    /// IfNotEmpty rather than a null check.
    /// </summary>
    private Option<KSetting> GetKSetting(string kSettingCode, SList kSettings)
    {
      // The match compares SettingCode exactly, so it is case-sensitive. An entry with a null
      // SettingCode never matches a non-null code.
      return kSettings.Find(kSetting => kSettingCode == kSetting.SettingCode);
    }

    /// <summary>
    /// Builds the blank settings set for service uniCode. There is one entry per SettingCode, all
    /// visible, with Use and DefaultValue left unset. DefaultValuePosible is "True" only for
    /// Weight, Content, Kollislag, GoodsMark, Villkor, WeightSpec and HaemtSt, which are the codes
    /// that have a default-value control. ErrorCode is always 0.
    /// </summary>
    private GalveVia.Enteties.ErrorClass CreateEmptyKolliSettingObj(string uniCode)
    {
      // The same ErrorClass wrapping as CreateKolliSettingObj, so callers can handle both results
      // alike.
      GalveVia.Enteties.ErrorClass errorClass = new GalveVia.Enteties.ErrorClass();
      GalveVia.Enteties.KolliSetting kolliSetting = new GalveVia.Enteties.KolliSetting();
      // UniCode is the only per-call value. Every other field is the same on each call.
      kolliSetting.UniCode = uniCode;
      // Entries go in the order added here, and in update mode that order becomes the order of the
      // built settings.
      System.Collections.Generic.List<GalveVia.Enteties.KSetting> list = new System.Collections.Generic.List<GalveVia.Enteties.KSetting>();
      // Every entry is a new KSetting, so the template shares no entry objects between calls.
      GalveVia.Enteties.KSetting kSetting = new GalveVia.Enteties.KSetting();
      // These codes must match the strings CreateKolliSettingObj searches for. A mismatch makes
      // the related check box or default field have no effect when this set is used as the
      // starting point.
      kSetting.SettingCode = "UniPreNote";
      // SettingVisible is "True" on all 23 entries.
      kSetting.SettingVisible = "True";
      list.Add(kSetting);
      GalveVia.Enteties.KSetting kSetting2 = new GalveVia.Enteties.KSetting();
      kSetting2.SettingCode = "Weight";
      kSetting2.SettingVisible = "True";
      // Weight is the first code with a default-value control, and the one txtWeight fills.
      kSetting2.DefaultValuePosible = "True";
      list.Add(kSetting2);
      GalveVia.Enteties.KSetting kSetting3 = new GalveVia.Enteties.KSetting();
      kSetting3.SettingCode = "NumOfKolli";
      kSetting3.SettingVisible = "True";
      list.Add(kSetting3);
      GalveVia.Enteties.KSetting kSetting4 = new GalveVia.Enteties.KSetting();
      kSetting4.SettingCode = "Content";
      kSetting4.SettingVisible = "True";
      // Content's default comes from txtContent.
      kSetting4.DefaultValuePosible = "True";
      list.Add(kSetting4);
      GalveVia.Enteties.KSetting kSetting5 = new GalveVia.Enteties.KSetting();
      kSetting5.SettingCode = "LevInfo1";
      kSetting5.SettingVisible = "True";
      list.Add(kSetting5);
      GalveVia.Enteties.KSetting kSetting6 = new GalveVia.Enteties.KSetting();
      kSetting6.SettingCode = "LevInfo2";
      kSetting6.SettingVisible = "True";
      list.Add(kSetting6);
      GalveVia.Enteties.KSetting kSetting7 = new GalveVia.Enteties.KSetting();
      kSetting7.SettingCode = "Nondelivered";
      kSetting7.SettingVisible = "True";
      list.Add(kSetting7);
      GalveVia.Enteties.KSetting kSetting8 = new GalveVia.Enteties.KSetting();
      kSetting8.SettingCode = "Kollislag";
      kSetting8.SettingVisible = "True";
      // Kollislag's default comes from cmbKollislag.
      kSetting8.DefaultValuePosible = "True";
      list.Add(kSetting8);
      GalveVia.Enteties.KSetting kSetting9 = new GalveVia.Enteties.KSetting();
      kSetting9.SettingCode = "DangerousGoods";
      kSetting9.SettingVisible = "True";
      list.Add(kSetting9);
      GalveVia.Enteties.KSetting kSetting10 = new GalveVia.Enteties.KSetting();
      kSetting10.SettingCode = "ProlongLayTime";
      kSetting10.SettingVisible = "True";
      list.Add(kSetting10);
      GalveVia.Enteties.KSetting kSetting11 = new GalveVia.Enteties.KSetting();
      kSetting11.SettingCode = "BagOnDoor";
      kSetting11.SettingVisible = "True";
      list.Add(kSetting11);
      GalveVia.Enteties.KSetting kSetting12 = new GalveVia.Enteties.KSetting();
      kSetting12.SettingCode = "Skrymme";
      kSetting12.SettingVisible = "True";
      list.Add(kSetting12);
      GalveVia.Enteties.KSetting kSetting13 = new GalveVia.Enteties.KSetting();
      kSetting13.SettingCode = "Reference";
      kSetting13.SettingVisible = "True";
      list.Add(kSetting13);
      GalveVia.Enteties.KSetting kSetting14 = new GalveVia.Enteties.KSetting();
      kSetting14.SettingCode = "Volume";
      kSetting14.SettingVisible = "True";
      list.Add(kSetting14);
      GalveVia.Enteties.KSetting kSetting15 = new GalveVia.Enteties.KSetting();
      kSetting15.SettingCode = "GoodsMark";
      kSetting15.SettingVisible = "True";
      // GoodsMark's default comes from txtGoodsMark.
      kSetting15.DefaultValuePosible = "True";
      list.Add(kSetting15);
      GalveVia.Enteties.KSetting kSetting16 = new GalveVia.Enteties.KSetting();
      kSetting16.SettingCode = "Villkor";
      kSetting16.SettingVisible = "True";
      // Villkor's default comes from txtVillkor.
      kSetting16.DefaultValuePosible = "True";
      list.Add(kSetting16);
      GalveVia.Enteties.KSetting kSetting17 = new GalveVia.Enteties.KSetting();
      // WeightSpec has no check box, so only the txtWeightVolumeSpec branch in
      // CreateKolliSettingObj ever sets its Use.
      kSetting17.SettingCode = "WeightSpec";
      kSetting17.SettingVisible = "True";
      // WeightSpec's default comes from txtWeightVolumeSpec, which also sets its Use.
      kSetting17.DefaultValuePosible = "True";
      list.Add(kSetting17);
      GalveVia.Enteties.KSetting kSetting18 = new GalveVia.Enteties.KSetting();
      kSetting18.SettingCode = "HaemtSt";
      kSetting18.SettingVisible = "True";
      // HaemtSt's default is the TabIndex of the checked button in grbHaemtStaelle.
      kSetting18.DefaultValuePosible = "True";
      list.Add(kSetting18);
      GalveVia.Enteties.KSetting kSetting19 = new GalveVia.Enteties.KSetting();
      // Length, Width, Hight and Area leave DefaultValuePosible unset here, though pass two still
      // writes a DefaultValue into them.
      kSetting19.SettingCode = "Length";
      kSetting19.SettingVisible = "True";
      list.Add(kSetting19);
      GalveVia.Enteties.KSetting kSetting20 = new GalveVia.Enteties.KSetting();
      kSetting20.SettingCode = "Width";
      kSetting20.SettingVisible = "True";
      list.Add(kSetting20);
      GalveVia.Enteties.KSetting kSetting21 = new GalveVia.Enteties.KSetting();
      kSetting21.SettingCode = "Hight";
      kSetting21.SettingVisible = "True";
      list.Add(kSetting21);
      GalveVia.Enteties.KSetting kSetting22 = new GalveVia.Enteties.KSetting();
      kSetting22.SettingCode = "Area";
      kSetting22.SettingVisible = "True";
      list.Add(kSetting22);
      // The list holds 23 entries. PickupTime is not among them.
      GalveVia.Enteties.KSetting kSetting23 = new GalveVia.Enteties.KSetting();
      // Pickup is the last entry, and chbPickupBooking finds it.
      kSetting23.SettingCode = "Pickup";
      kSetting23.SettingVisible = "True";
      list.Add(kSetting23);
      // The array is taken here, so entries added to list after this line would not appear.
      kolliSetting.SettingsList = list.ToArray();
      // As with the builder, 0 is the only code this method sets.
      errorClass.ErrorCode = 0;
      errorClass.ReturnValue = kolliSetting;
      return errorClass;
    }
    /// <summary>
    /// Only closes the form. This handler builds and saves nothing.
    /// </summary>
    private void btnCloseMisc_Click(object sender, System.EventArgs e)
    {
      // Close on a form shown with Show also disposes it, so its controls should not be read after
      // this.
      Close();
    }


    /// <summary>
    /// Adds or updates a mapping from an accounting customer number and delivery method to the
    /// carrier customer number. Grid columns are 0 for the accounting number, 1 for the carrier
    /// number and 2 for the delivery method, matching the order of Rows.Add below.
    /// </summary>
    private void btnAddRecieverFreight_Click(object sender, EventArgs e)
    {
      // All three fields are required, and the message tells the user so. The check only tests for
      // empty text, so whitespace passes.
      if (this.txtCustNoSped.Text == "" || this.txtCustNoVisma.Text == "" || this.cmbLevSettReciverF.Text == "")
      {
        // The message is shown in Swedish and names no field, so the user is not told which one is
        // empty.
        MessageBox.Show("Du måste ange ett värde i varje fält.");
        // Leaving here adds no row and changes no existing row.
        return;
      }

      // The guard skips the loop on an empty grid, and the Add at the end then makes the first
      // row.
      if (this.dataGridViewRecFreight.RowCount > 0)
      {
        // The rows are checked in grid order, and the first one with a matching key is updated.
        foreach (DataGridViewRow row in this.dataGridViewRecFreight.Rows)
        {
          // The accounting number plus delivery method form the key, so the same customer may have
          // one row per method. Every existing row must hold non-null values in columns 0 and 2,
          // or ToString throws. The comparison is exact and case-sensitive.
          if (row.Cells[0].Value.ToString() == this.txtCustNoVisma.Text && row.Cells[2].Value.ToString() == this.cmbLevSettReciverF.Text)
          {
            // An existing key only has its carrier number replaced, so no duplicate row is
            // created.
            row.Cells[1].Value = this.txtCustNoSped.Text;
            // Returning here skips the Add below, so each key has at most one row as long as rows
            // are added only through this handler.
            return;
          }
        }
      }

      // The values go into columns 0, 1 and 2 in this order, that is accounting number, carrier
      // number, then delivery method, so the columns have to stay in that designer order.
      this.dataGridViewRecFreight.Rows.Add(txtCustNoVisma.Text, txtCustNoSped.Text, cmbLevSettReciverF.Text);
    }
  }
}
