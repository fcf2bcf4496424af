using System.Windows;

namespace NinePointCircle
{
    public partial class App : Application
    {
    }
}
