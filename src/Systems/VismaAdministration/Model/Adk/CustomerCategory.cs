using System.Collections.Generic;
using static GalveVia.Systems.VismaAdministration.Model.Adk.FieldCodes;

namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    /// <summary>
    /// Class for accessing and modifying CustomerCategories.
    /// </summary>
    /// <seealso cref="GalveVia.Systems.VismaAdministration.Model.Adk.BaseFunctions" />
    public class CustomerCategory : BaseFunctions
    {
        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        public string Code
        {
            get { return GetFieldValueAsString((int)CodeCustomerCategory.eCodeCode); }
            set { SetFieldValueFromString((int)CodeCustomerCategory.eCodeCode, value); }
        }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>
        /// The text.
        /// </value>
        public string Text
        {
            get { return GetFieldValueAsString((int)CodeCustomerCategory.eCodeText); }
            set { SetFieldValueFromString((int)CodeCustomerCategory.eCodeText, value); }
        }

        /// <summary>
        /// Holds the member category field of the category record, the same field a customer points
        /// to through CustomerCategory.
        /// </summary>
        public string MemberCategory
        {
            get { return GetFieldValueAsString((int)CodeCustomerCategory.eCodeMemberCategory); }
            set { SetFieldValueFromString((int)CodeCustomerCategory.eCodeMemberCategory, value); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerCategory"/> class.
        /// </summary>
        public CustomerCategory() : base((int)Structures.ADK_CODE_OF_CUSTOMER_CATEGORY, Api.ADK_SORT_ORDER.eCodeOfCustomerCategory)
        {

        }

        /// <summary>
        /// Tries to find a customer category with a matching code.
        /// </summary>
        /// <param name="customerCategory">The customer category.</param>
        /// <returns>True or false wether a matching hit was found or not.</returns>
        public bool FindCustomerCategory(string customerCategory)
        {
            // Clearing the buffer and earlier criteria keeps them from affecting this search.
            this.ResetStruct();
            this.exactMatching.Clear();

            // Find by category code
            this.exactMatching.Add(new KeyValuePair<int, string>((int)FieldCodes.CodeCustomerCategory.eCodeCode, customerCategory));

            // Unlike the customer searches, the sort order is not switched here; the two flags are
            // passed to FindExactly as they stand.
            return this.FindExactly(this.exactMatching, true, false);
        }
    }
}
