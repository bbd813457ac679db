// Stand-in for the sevSoft sevLock licence check (a licence component that can't be had here).
// It holds only the members the program calls and always refuses: no key file is ever registered,
// so every licence check of the program stays in force.
using System.IO;

namespace sevSoft
{
    public class sevLock
    {
        public enum sevLockUserData
        {
            UD6_Custom,
            HardwareFunctionMask
        }

        private readonly string pKey;
        private bool pGelesen;

        public sevLock(string Key)
        {
            pKey = Key;
        }

        public string AppId { get; set; }

        /// <summary>Reads the key file; true when it exists and could be read.</summary>
        public bool ReadKeyFile(string Path, bool Silent)
        {
            pGelesen = File.Exists(Path) && File.ReadAllBytes(Path).Length > 0;
            return pGelesen;
        }

        /// <summary>The stand-in can verify no key, so no installation is ever registered.</summary>
        public bool IsRegistered
        {
            get { return false; }
        }

        /// <summary>No registered key, so no user data: every field reads 0.</summary>
        public object get_UserData(sevLockUserData Field)
        {
            return 0;
        }
    }
}
