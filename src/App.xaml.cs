using System.Windows;

namespace RadMenuBound_WPF
{
    public partial class App : Application
    {
    }
}
