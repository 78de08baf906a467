// Stand-in for the MagTek card reader SDK (MTSCRANET / MTLIB): no reader is attached, so the device list is empty and opening a device leaves it disconnected.
using System.Collections.Generic;

namespace MTLIB
{
    public enum MTConnectionType
    {
        USB,
    }

    /// <summary>Disconnected is the default value: a reader starts disconnected.</summary>
    public enum MTConnectionState
    {
        Disconnected,
        Connecting,
        Connected,
        Disconnecting,
    }

    public enum MTCardDataState
    {
        DataNotReady,
        DataReady,
        DataError,
    }

    /// <summary>Data read from a card; with no reader there never is any.</summary>
    public interface IMTCardData { }

    public class MTDeviceInformation
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public int ProductId { get; set; }
        public string Address { get; set; }
    }
}

namespace MTSCRANET
{
    using MTLIB;

    public class MTSCRA
    {
        public delegate void DeviceListHandler(object sender, MTConnectionType connectionType, List<MTDeviceInformation> deviceList);
        public delegate void DeviceConnectionStateHandler(object sender, MTConnectionState state);
        public delegate void CardDataStateHandler(object sender, MTCardDataState state);
        public delegate void DataReceivedHandler(object sender, IMTCardData cardData);

        public event DeviceListHandler OnDeviceList;
        public event DeviceConnectionStateHandler OnDeviceConnectionStateChanged;
#pragma warning disable CS0067 // never raised: no card is ever read
        public event CardDataStateHandler OnCardDataState;
        public event DataReceivedHandler OnDataReceived;
#pragma warning restore CS0067

        public void setConnectionType(MTConnectionType connectionType) { }

        public void setAddress(string address) { }

        /// <summary>Reports an empty device list.</summary>
        public void requestDeviceList(MTConnectionType connectionType)
        {
            OnDeviceList?.Invoke(this, connectionType, new List<MTDeviceInformation>());
        }

        /// <summary>There is no device to open: reports Disconnected and returns false.</summary>
        public bool openDevice()
        {
            OnDeviceConnectionStateChanged?.Invoke(this, MTConnectionState.Disconnected);
            return false;
        }

        /// <summary>No card was read: empty.</summary>
        public string getTrack1()
        {
            return "";
        }
    }
}
