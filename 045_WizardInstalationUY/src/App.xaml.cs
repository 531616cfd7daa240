using System.Windows;

namespace Wizard_Instalation_UY
{
    public partial class App : Application
    {
    }
}
