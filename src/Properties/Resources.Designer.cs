using System.Drawing;
using System.Resources;

namespace StacksOfCoins.Properties
{
    internal static class Resources
    {
        internal static readonly ResourceManager ResourceManager =
            new ResourceManager("StacksOfCoins.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap Coins_img { get { return (Bitmap)ResourceManager.GetObject("Coins_img"); } }
        internal static Bitmap CoinsGray_img { get { return (Bitmap)ResourceManager.GetObject("CoinsGray_img"); } }
        internal static Bitmap PlayerWon_img { get { return (Bitmap)ResourceManager.GetObject("PlayerWon_img"); } }
        internal static Bitmap MasterWon_img { get { return (Bitmap)ResourceManager.GetObject("MasterWon_img"); } }
        internal static Bitmap AldaVik_img { get { return (Bitmap)ResourceManager.GetObject("AldaVik_img"); } }
        internal static Bitmap Camera_24 { get { return (Bitmap)ResourceManager.GetObject("Camera_24"); } }
        internal static Bitmap Computer_img { get { return (Bitmap)ResourceManager.GetObject("Computer_img"); } }
        internal static Bitmap Greedy_img { get { return (Bitmap)ResourceManager.GetObject("Greedy_img"); } }
    }
}
