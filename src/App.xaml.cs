using System.Windows;

namespace MyCalculator
{
    public partial class App : Application
    {
    }
}
