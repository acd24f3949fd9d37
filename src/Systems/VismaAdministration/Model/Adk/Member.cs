/*
 * Reads and writes records of the member table by field index and looks members up by member
 * number. Each property forwards to GetFieldValueAsString or SetFieldValueFromString with the
 * Int32.MaxValue limit, and the class declares no fields of its own. GetFreeCategoryKey turns a
 * FreeCategories.CategoryI value into one of the ten free category codes. FindMember clears
 * earlier criteria and searches exactly on field 0, the same field MemberNumber uses.
 */
using Serilog;
using System;
using System.Collections.Generic;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public class Member : BaseFunctions
    {
        /// <summary>
        /// Field 0 holds this value and is also the key FindMember matches on. The constructor
        /// sorts by member number.
        /// </summary>
        public string MemberNumber
        {
            get
            {
                return GetFieldValueAsString(0);
            }
            set
            {
                SetFieldValueFromString(0, value, Int32.MaxValue, false, false);
            }
        }

        /// <summary>
        /// Name and address fields run in order from field 1: first name 1, last name 2, own
        /// address 3, mailing addresses 4 and 5, zip code 6, city 7 and country 8.
        /// </summary>
        public string MemberFirstName
        {
            get
            {
                return GetFieldValueAsString(1);
            }
            set
            {
                SetFieldValueFromString(1, value, Int32.MaxValue, false, false);
            }
        }

        public string MemberLastName
        {
            get
            {
                return GetFieldValueAsString(2);
            }
            set
            {
                SetFieldValueFromString(2, value, Int32.MaxValue, false, false);
            }
        }

        /// <summary>
        /// Phone fields are not contiguous: telephone is field 9, telephone 2 is field 10,
        /// telephone 3 is field 37 and mobile phone is field 41.
        /// </summary>
        public string MemberTelephone
        {
            get
            {
                return GetFieldValueAsString(9);
            }
            set
            {
                SetFieldValueFromString(9, value, Int32.MaxValue, false, false);
            }
        }

        public string MemberZipCode
        {
            get
            {
                return GetFieldValueAsString(6);
            }
            set
            {
                SetFieldValueFromString(6, value, Int32.MaxValue, false, false);
            }
        }

        public string MemberCity
        {
            get
            {
                return GetFieldValueAsString(7);
            }
            set
            {
                SetFieldValueFromString(7, value, Int32.MaxValue, false, false);
            }
        }

        public string MemberCountry
        {
            get
            {
                return GetFieldValueAsString(8);
            }
            set
            {
                SetFieldValueFromString(8, value, Int32.MaxValue, false, false);
            }
        }

        public string MemberOwnAddress
        {
            get
            {
                return GetFieldValueAsString(3);
            }
            set
            {
                SetFieldValueFromString(3, value, Int32.MaxValue, false, false);
            }
        }

        /// <summary>
        /// E-mail sits at field 13, between personal number at 11 and the document path at 14.
        /// </summary>
        public string MemberEMail
        {
            get
            {
                return GetFieldValueAsString(13);
            }
            set
            {
                SetFieldValueFromString(13, value, Int32.MaxValue, false, false);
            }
        }

        public string MemberMailingAddress1
        {
            get
            {
                return GetFieldValueAsString(4);
            }
            set
            {
                SetFieldValueFromString(4, value, Int32.MaxValue, false, false);
            }
        }

        public string MemberMailingAddress2
        {
            get
            {
                return GetFieldValueAsString(5);
            }
            set
            {
                SetFieldValueFromString(5, value, Int32.MaxValue, false, false);
            }
        }

        /// <summary>
        /// MemberRemark1 and Remark1 both use field 15, and MemberRemark2 and Remark2 both use
        /// field 16. Each pair is one stored value under two names, so setting either one changes
        /// what the other returns.
        /// </summary>
        public string MemberRemark1
        {
            get
            {
                return GetFieldValueAsString(15);
            }
            set
            {
                SetFieldValueFromString(15, value, Int32.MaxValue, false, false);
            }
        }

        public string MemberRemark2
        {
            get
            {
                return GetFieldValueAsString(16);
            }
            set
            {
                SetFieldValueFromString(16, value, Int32.MaxValue, false, false);
            }
        }

        /// <summary>
        /// The ten free category codes occupy consecutive fields 18 to 27, with code N at field N +
        /// 17. For example, FreeCategoryCode4 is field 21.
        /// </summary>
        public string FreeCategoryCode1
        {
            get
            {
                return GetFieldValueAsString(18);
            }
            set
            {
                SetFieldValueFromString(18, value, Int32.MaxValue, false, false);
            }
        }

        public string FreeCategoryCode2
        {
            get
            {
                return GetFieldValueAsString(19);
            }
            set
            {
                SetFieldValueFromString(19, value, Int32.MaxValue, false, false);
            }
        }

        public string FreeCategoryCode3
        {
            get
            {
                return GetFieldValueAsString(20);
            }
            set
            {
                SetFieldValueFromString(20, value, Int32.MaxValue, false, false);
            }
        }

        public string FreeCategoryCode4
        {
            get
            {
                return GetFieldValueAsString(21);
            }
            set
            {
                SetFieldValueFromString(21, value, Int32.MaxValue, false, false);
            }
        }

        public string FreeCategoryCode5
        {
            get
            {
                return GetFieldValueAsString(22);
            }
            set
            {
                SetFieldValueFromString(22, value, Int32.MaxValue, false, false);
            }
        }

        public string FreeCategoryCode6
        {
            get
            {
                return GetFieldValueAsString(23);
            }
            set
            {
                SetFieldValueFromString(23, value, Int32.MaxValue, false, false);
            }
        }

        public string FreeCategoryCode7
        {
            get
            {
                return GetFieldValueAsString(24);
            }
            set
            {
                SetFieldValueFromString(24, value, Int32.MaxValue, false, false);
            }
        }

        public string FreeCategoryCode8
        {
            get
            {
                return GetFieldValueAsString(25);
            }
            set
            {
                SetFieldValueFromString(25, value, Int32.MaxValue, false, false);
            }
        }

        public string FreeCategoryCode9
        {
            get
            {
                return GetFieldValueAsString(26);
            }
            set
            {
                SetFieldValueFromString(26, value, Int32.MaxValue, false, false);
            }
        }

        /// <summary>
        /// FreeCategoryCode10 at field 27 ends the block. No property here maps fields 28 to 36.
        /// </summary>
        public string FreeCategoryCode10
        {
            get
            {
                return GetFieldValueAsString(27);
            }
            set
            {
                SetFieldValueFromString(27, value, Int32.MaxValue, false, false);
            }
        }

        /// <summary>
        /// Each case returns the matching property rather than computing a field index, so it reads
        /// the record's current value through that property's getter.
        /// </summary>
        public string GetFreeCategoryKey(FreeCategories.CategoryI category)
        {
            // For example, CategoryI.Seven returns FreeCategoryCode7, which reads field 24 of the
            // current record.
            switch (category)
            {
                case FreeCategories.CategoryI.One:
                    {
                        return FreeCategoryCode1;
                    }
                case FreeCategories.CategoryI.Two:
                    {
                        return FreeCategoryCode2;
                    }
                case FreeCategories.CategoryI.Three:
                    {
                        return FreeCategoryCode3;
                    }
                case FreeCategories.CategoryI.Four:
                    {
                        return FreeCategoryCode4;
                    }
                case FreeCategories.CategoryI.Five:
                    {
                        return FreeCategoryCode5;
                    }
                case FreeCategories.CategoryI.Six:
                    {
                        return FreeCategoryCode6;
                    }
                case FreeCategories.CategoryI.Seven:
                    {
                        return FreeCategoryCode7;
                    }
                case FreeCategories.CategoryI.Eight:
                    {
                        return FreeCategoryCode8;
                    }
                case FreeCategories.CategoryI.Nine:
                    {
                        return FreeCategoryCode9;
                    }
                case FreeCategories.CategoryI.Ten:
                    {
                        return FreeCategoryCode10;
                    }
                // Any enum value outside One to Ten, such as an integer cast to CategoryI, returns
                // an empty string instead of throwing. An empty result can therefore mean either
                // an unset code or an unmapped category.
                default:
                    return "";
            }
        }

        /// <summary>
        /// The personal number is kept as text in field 11, and no format check is made here.
        /// </summary>
        public string PersonalNumber
        {
            get
            {
                return GetFieldValueAsString(11);
            }
            set
            {
                SetFieldValueFromString(11, value, Int32.MaxValue, false, false);
            }
        }

        public string Remark1
        {
            get
            {
                return GetFieldValueAsString(15);
            }
            set
            {
                SetFieldValueFromString(15, value, Int32.MaxValue, false, false);
            }
        }

        public string Remark2
        {
            get
            {
                return GetFieldValueAsString(16);
            }
            set
            {
                SetFieldValueFromString(16, value, Int32.MaxValue, false, false);
            }
        }

        public string MemberTelephone2
        {
            get
            {
                return GetFieldValueAsString(10);
            }
            set
            {
                SetFieldValueFromString(10, value, Int32.MaxValue, false, false);
            }
        }

        public string MemberTelephone3
        {
            get
            {
                return GetFieldValueAsString(37);
            }
            set
            {
                SetFieldValueFromString(37, value, Int32.MaxValue, false, false);
            }
        }

        public string MemberMobilePhone
        {
            get
            {
                return GetFieldValueAsString(41);
            }
            set
            {
                SetFieldValueFromString(41, value, Int32.MaxValue, false, false);
            }
        }

        /// <summary>
        /// Field 14 holds a path string, and this class does not check that the path exists.
        /// </summary>
        public string MemberDocumentPath
        {
            get
            {
                return GetFieldValueAsString(14);
            }
            set
            {
                SetFieldValueFromString(14, value, Int32.MaxValue, false, false);
            }
        }

        /// <summary>
        /// The consent values at fields 42 and 43 are exposed as strings. Callers compare or
        /// convert the returned text themselves.
        /// </summary>
        public string MemberAcceptCommercialEmail
        {
            get
            {
                return GetFieldValueAsString(42);
            }
            set
            {
                SetFieldValueFromString(42, value, Int32.MaxValue, false, false);
            }
        }

        public string MemberAcceptCommercialSMS
        {
            get
            {
                return GetFieldValueAsString(43);
            }
            set
            {
                SetFieldValueFromString(43, value, Int32.MaxValue, false, false);
            }
        }

        /// <summary>
        /// Binds the base to the member table with member-number sort order. Unlike the manual
        /// delivery classes, it registers no helper objects in usedObjects.
        /// </summary>
        public Member() : base((int)Api.eAdkDocumentTableType.AdkOeMedlem, Api.ADK_SORT_ORDER.eMemberNr)
        {
        }

        /// <summary>
        /// Returns the result of FindExactly for an exact match of memberNr on field 0. The caller
        /// decides what to do when the result is false.
        /// </summary>
        public bool FindMember(string memberNr)
        {
            // ResetStruct runs first, and the shared exactMatching list is cleared before the key
            // is added. This keeps criteria left by an earlier search on this instance from being
            // combined with the new one.
            ResetStruct();
            exactMatching.Clear();
            // An empty or null memberNr is passed through unchanged, and how it matches is up to
            // FindExactly.
            exactMatching.Add(new KeyValuePair<int, string>(0, memberNr));
            return FindExactly(exactMatching);
        }
    }
}
