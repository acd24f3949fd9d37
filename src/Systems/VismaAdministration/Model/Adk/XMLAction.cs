/*
 * Four action kinds: Add, Update, combined AddUpdate, and OnlySetValues.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public enum XMLAction
    {
        Add,
        Update,
        AddUpdate,
        OnlySetValues
    }
}
