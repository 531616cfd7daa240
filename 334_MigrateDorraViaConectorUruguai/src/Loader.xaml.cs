using System.Windows;
using System.Windows.Controls;

namespace Migrate.DorraVia.Conector.Uruguai
{
    /// <summary>
    /// Interaction logic for Loader.xaml
    /// </summary>
    public partial class Loader : UserControl
    {
        /// <summary>
        /// A spinner with four fading dots that turns once per second, as defined in the XAML.
        /// </summary>
        public Loader()
        {
            InitializeComponent();
        }
    }
}
