using System;

using MwManager.GUI;
using MwManager.Utils;

namespace MwManager.Device {
    /// <summary>
    /// Handler for a temperature division text passed as a string.
    /// </summary>
    public delegate void TempDivRequest (string tempDiv);

    /// <summary>
    /// Connected terminal; implementations raise these events on permission, connection and boot
    /// changes.
    /// </summary>
    public interface IDevice : IDisposable {
        event EventHandler PermLevelChanged;
        event EventHandler ConnectionBroke;
        event EventHandler Reconnected;
        event EventHandler Disconnect;
        event EventHandler BootOk, BootOn;

        int ActChannel { get; }
        /// <summary>
        /// ActChannel is read alongside MaxChannel; OnChannelChange is the handler for channel
        /// switches.
        /// </summary>
        int MaxChannel { get; }

        UserPerm PermLevel { get; }

        string Name { get; }

        DeviceType DevType { get; }
        string Description { get; }

        /// <summary>
        /// Device's soft version
        /// </summary>
        string SoftVersion { get; }
        /// <summary>
        /// Device's soft version as float (i. e. "2.11" => 2.11F)
        /// </summary>
        float fSoftVersion { get; }
        /// <summary>
        /// Device's unique ID as string
        /// </summary>
        string ProductIDCode { get; set; }
        /// <summary>
        /// Device's service version
        /// </summary>
        string ServiceVersion { get; }
        /// <summary>
        /// Device's serivce version as float (i. e. "2.11" => 2.11F)
        /// </summary>
        float fSerVer { get; }
        /// <summary>
        /// Device's hardware version
        /// </summary>
        int HardVer { get; }
        /// <summary>
        /// Device's bootloader version
        /// </summary>
        float BootVer { get; }
        /// <summary>
        /// Device's savefile version
        /// </summary>
        float FileVersion { get; set; }

        /// <summary>
        /// Read and written by callers so the saved state can be set from outside.
        /// </summary>
        bool IsParamsSaved { get; set; }

        ConnectionModes ConnectionMode { get; }

        bool AskRegular { get; set; }
        bool AskForDzialki { get; set; }
        bool AskForDzialkiTemp { get; set; }

        void DoDisconnect ();
        void Show (); //shows this terminal to user
        bool TryConnect ();

        void UpdateAOutUnit ();

        bool Initialize (ConnectionModes mode);
        
        UserPerm CheckPermLevel ();
        
        bool LogIn ();

        void LoadPermLevel (UserPerm UserPermLevel);
        void LanguageChanged ();

        void SaveParamsToFile ();
        void ReadParamsFromFile ();
        /// <summary>
        /// GropFlags is a ParamGroup bit set, so several groups can be refreshed in one call.
        /// </summary>
        void RefreshParams (ParamGroup GropFlags, bool Update, bool MakeRed);
        bool RefreshParamsAll ();
        bool SaveParamsToFram ();
        bool RestoreParamsFromFramToRam ();

        void CommunicationStop ();

        void OnChannelChange (object sender, EventArgs e);

        bool BootView ();
    }
}
