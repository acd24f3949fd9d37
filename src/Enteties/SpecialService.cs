/*
 * Internal class that declares no members of its own.
 */
using System.Windows.Forms;

namespace GalveVia.Enteties
{
    class SpecialService
    {
    }
}
