/*
 * Settable state for picking a calibration kit. It has separate identifier properties for SOLX,
 * SSLT and SSST connectors, for their waveguide kits and for a microstrip kit, along with
 * connector sex, calibration method, line type and label text.
 */
using System.Windows.Forms;

namespace VSCalKitAppManager.Interfaces
{
    public interface IManageCalKit
    {
        VSConsts.MicrostripKitId MicrostripKitId
        {          
            get; set;
        }
        VSConsts.SOLXConnectorId SOLXId
        {
            get; set;
        }
        VSConsts.SSLTConnectorId SSLTId
        {
            get; set;
        }
        VSConsts.SSSTConnectorId SSSTId
        {
            get; set;
        }
        VSConsts.SOLXWaveGuideKitId SOLXWaveguideId
        {
            get; set;
        }
        VSConsts.SSLTWaveGuideKitId SSLTWaveguideId
        {
            get; set;
        }
        VSConsts.SSSTWaveGuideKitId SSSTWaveguideId
        {
            get; set;
        }
        VSEnum.ConnectorSex ConnectorSex
        {
            get; set;
        }
        /// <summary>
        /// The interface does not tie CalMethod or LineType to the identifier properties above;
        /// each one is an independent setter.
        /// </summary>
        VSEnum.CalMethod CalMethod
        {
            get; set;
        }
        VSEnum.LineType LineType
        {
            get; set;
        }
        string ConnectorLabelText
        {
            get; set;
        }
    }
}
