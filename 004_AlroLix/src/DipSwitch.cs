/*
 * Declares a memberless class whose private constructor blocks construction from outside it.
 */
using System.Windows.Forms;

namespace AlroLix
{
    public class DipSwitch
    {
        private DipSwitch()
        {

        }
    }
}
