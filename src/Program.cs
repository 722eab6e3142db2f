using System.Windows.Forms;

namespace StacksOfCoins
{
    static class Program
    {
        static void Main()
        {
            // Blocks until the SoC form closes, after which the process exits.
            Application.Run(new SoC());
        }
    }
}
