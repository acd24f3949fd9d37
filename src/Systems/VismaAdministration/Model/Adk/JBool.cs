/*
 * String constants for true and false, capitalized as True and False.
 */
namespace GalveVia.Systems.VismaAdministration.Model.Adk
{
    public struct JBool
    {
        public const string True    = "True";
        public const string False   = "False";
    }
}
