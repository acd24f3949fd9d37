/*
 * Configures the tax-reduction base for agreements with 77 and the agreement-number sort order.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
	public class AgreementTaxReduction : TaxReductionBase
	{
		public AgreementTaxReduction() : base(77, Api.ADK_SORT_ORDER.eTaxReductionAgreementNumber)
		{
		}
	}
}
