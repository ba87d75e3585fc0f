/*
 * Holds user settings: colour name, user path, splitter position, an EncryptBit value and car and
 * ship display modes, each a bare get/set with no range checks.
 */
namespace dorrevan
{
    class UserConfig
    {
        private string colorName;
        private string userPath;
        private int splitterX;
        private int encryptBit;
        private int displayCar;
        private int displayShip;

        public string ColorName { get => colorName; set => colorName = value; }
        public string UserPath { get => userPath; set => userPath = value; }
        public int SplitterX { get => splitterX; set => splitterX = value; }
        /// <summary>
        /// Nothing here links this to Config.EncryptBit.
        /// </summary>
        public int EncryptBit { get => encryptBit; set => encryptBit = value; }
        /// <summary>
        /// 0：显示新的、1：显示旧的、2：显示全部  
        /// </summary>
        public int DisplayCar { get => displayCar; set => displayCar = value; }
        public int DisplayShip { get => displayShip; set => displayShip = value; }
    }
}
