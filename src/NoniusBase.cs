using System;
using System.Collections.Generic;

namespace NoniusCalibrationApp
{
    /// <summary>
    /// One encoder parameter: the high and low word of its value and the text shown for it.
    /// </summary>
    public class NoniusParametersValue
    {
        public UInt32 valueH;
        public UInt32 valueL;
        public String description;
    }

    /// <summary>
    /// The part that both hardware generations share. Every call goes through RMUNet on
    /// NoniusHandle and returns a status code, where 0 means success; the codes are added up, so
    /// any non-zero total means at least one step failed. The library knows each generation's
    /// register map, so the calls here name the register, never a generation's parameter id.
    /// </summary>
    public class NoniusBase
    {
        public IntPtr NoniusHandle;
        public UInt32 hardRevision;
        public UInt32 STPosition;
        public UInt32 MTPosition;

        public NoniusParametersValue paramValue = new NoniusParametersValue();
        public Dictionary<string, NoniusParametersValue> dictGetNoniusParameters =
            new Dictionary<string, NoniusParametersValue>();

        // CIBM code -> number of magnetic periods
        public Dictionary<uint, string> dictMagneticPeriods = new Dictionary<uint, string>()
        {
            { 0, "32" }, { 1, "64" }, { 2, "128" }
        };

        // MODEA code -> output mode of port A
        public Dictionary<uint, string> dictOutputModeA = new Dictionary<uint, string>()
        {
            { 0, "BiSS-C" }, { 1, "SSI" }
        };

        // MODEB code -> output mode of port B
        public Dictionary<uint, string> dictOutputModeB = new Dictionary<uint, string>()
        {
            { 0, "ABZ" }, { 1, "UVW" }
        };

        // Hysteresis combo index -> its text (see ReadHysteresisABZ)
        public Dictionary<uint, string> dictOutputIncHysteresis = new Dictionary<uint, string>()
        {
            { 0, "0.0014°" }, { 1, "0.0041°" }, { 2, "0.0096°" }, { 3, "0.021°" },
            { 4, "0.175°" }, { 5, "0.35°" }, { 6, "0.7°" }
        };

        // FRQAB code -> AB output frequency
        public Dictionary<uint, string> dictEdgeSeperation = new Dictionary<uint, string>()
        {
            { 0, "6.25 MHz" }, { 1, "3.13 MHz" }, { 2, "1.56 MHz" }, { 3, "781.25 kHz" },
            { 4, "390.63 kHz" }, { 5, "195.31 kHz" }, { 6, "48.83 kHz" }, { 7, "12.2 kHz" }
        };

        #region Generation specific
        public virtual UInt32 DetectEncoderInterface() { return 0; }

        public virtual UInt32 DetectNonius() { return 0; }

        public virtual void Del_RMU() { }

        public virtual UInt32 ReadEncoderRevision() { return 0; }

        public virtual UInt32 GetInfoParameters() { return 0; }

        public virtual UInt32 ReadDirectionOfRotation(ref UInt32 readRotAll, ref UInt32 readRotPos) { return 0; }

        public virtual UInt32 SetDirectionOfRotation(UInt32 readRotAll, UInt32 readRotPos) { return 0; }

        public virtual UInt32 WriteToEEprom() { return 0; }
        #endregion

        /// <summary>
        /// Takes one parameter from the buffer that RMU_ReadParams filled into a fresh paramValue.
        /// </summary>
        public UInt32 GetParameters(uint id)
        {
            paramValue = new NoniusParametersValue();
            return RMUNet.RMU_GetParam(this.NoniusHandle, id, ref paramValue.valueH, ref paramValue.valueL);
        }

        public UInt32 CloseConnection()
        {
            return RMUNet.RMU_CloseInterface(this.NoniusHandle);
        }

        public UInt32 GetInterfaceVersion(byte[] version, ref UInt32 length)
        {
            return RMUNet.RMU_GetInterfaceVersion(this.NoniusHandle, version, ref length);
        }

        public UInt32 GetPosition()
        {
            return RMUNet.RMU_ReadPosition(this.NoniusHandle, ref STPosition, ref MTPosition);
        }

        public UInt32 GetSingleturnResolution(ref UInt32 bits)
        {
            return RMUNet.RMU_GetSingleturnResolution(this.NoniusHandle, ref bits);
        }

        /// <summary>
        /// Makes the present position the zero, with the absolute-reset command (3 in both
        /// command enums).
        /// </summary>
        public UInt32 SetCurPosToZeroPos()
        {
            return RMUNet.RMU_WriteCmdRegister(this.NoniusHandle, (UInt32)MU_CommandEnum.eMU_CMD_ABS_RESET);
        }

        #region Settings
        // Each value is what the Settings tab sends and shows: 0 or 1 for a check box, else the
        // combo's index.
        public UInt32 ReadABZInversion(ref UInt32 invA, ref UInt32 invB, ref UInt32 invZ)
        {
            return RMUNet.RMU_ReadINVABZ(this.NoniusHandle, ref invA, ref invB, ref invZ);
        }

        public UInt32 SetABZInversion(UInt32 invA, UInt32 invB, UInt32 invZ)
        {
            return RMUNet.RMU_SetINVABZ(this.NoniusHandle, invA, invB, invZ);
        }

        public UInt32 ReadFILT(ref UInt32 filter)
        {
            return RMUNet.RMU_ReadFILT(this.NoniusHandle, ref filter);
        }

        public UInt32 SetFilterFeatures(UInt32 filter)
        {
            return RMUNet.RMU_SetFILT(this.NoniusHandle, filter);
        }

        public UInt32 ReadOFFUVW(ref UInt32 offset)
        {
            return RMUNet.RMU_ReadOFFUVW(this.NoniusHandle, ref offset);
        }

        public UInt32 SetUVWCommutation(UInt32 offset)
        {
            return RMUNet.RMU_SetOFFUVW(this.NoniusHandle, offset);
        }

        public UInt32 ReadRESABZ(ref UInt32 resolution)
        {
            return RMUNet.RMU_ReadRESABZ(this.NoniusHandle, ref resolution);
        }

        public UInt32 SetResolutionABZ(UInt32 resolution)
        {
            return RMUNet.RMU_SetRESABZ(this.NoniusHandle, resolution);
        }

        public UInt32 ReadLENZ(ref UInt32 length)
        {
            return RMUNet.RMU_ReadLENZ(this.NoniusHandle, ref length);
        }

        public UInt32 SetIndexPulseLength(UInt32 length)
        {
            return RMUNet.RMU_SetLENZ(this.NoniusHandle, length);
        }

        public UInt32 ReadFRQAB(ref UInt32 frequency)
        {
            return RMUNet.RMU_ReadFRQAB(this.NoniusHandle, ref frequency);
        }

        public UInt32 SetFRQAB(UInt32 frequency)
        {
            return RMUNet.RMU_SetFRQAB(this.NoniusHandle, frequency);
        }

        /// <summary>
        /// The hysteresis index spans two registers, as GetInfoParameters decodes them: a non-zero
        /// CHYS_AB gives index CHYS_AB + 3, else the index is SS_AB.
        /// </summary>
        public UInt32 ReadHysteresisABZ(ref UInt32 index)
        {
            UInt32 chysAB = 0, ssAB = 0;
            UInt32 status = RMUNet.RMU_ReadCHYSAB(this.NoniusHandle, ref chysAB)
                + RMUNet.RMU_ReadSSAB(this.NoniusHandle, ref ssAB);

            index = (chysAB > 0) ? chysAB + 3 : ssAB;
            return status;
        }

        /// <summary>
        /// Index 0..3 is SS_AB with CHYS_AB cleared; index 4..6 is CHYS_AB = index - 3.
        /// </summary>
        public UInt32 SetHysteresisABZ(UInt32 index)
        {
            if (index > 3)
            {
                return RMUNet.RMU_SetCHYSAB(this.NoniusHandle, index - 3);
            }

            return RMUNet.RMU_SetSSAB(this.NoniusHandle, index)
                + RMUNet.RMU_SetCHYSAB(this.NoniusHandle, 0);
        }
        #endregion

        #region Status and calibration
        /// <summary>
        /// The encoder's status word, 0 when nothing is wrong. Bits 0 and 1: master amplitude too
        /// low, too high; bits 2 and 3: the same for the nonius track; bit 4: multiturn error;
        /// bit 5: EEPROM read error; bit 6: checksum error.
        /// </summary>
        public UInt32 ReadStatus(ref UInt16 status)
        {
            return RMUNet.RMU_ReadStatus(this.NoniusHandle, ref status);
        }

        public UInt32 StatusErrorHandle(ref string text)
        {
            string[] errors =
            {
                "Amplitude of the master track is too low.",
                "Amplitude of the master track is too high.",
                "Amplitude of the nonius track is too low.",
                "Amplitude of the nonius track is too high.",
                "Multiturn error.",
                "EEPROM read error.",
                "Checksum error."
            };
            UInt16 statusNote = 0;
            UInt32 status = ReadStatus(ref statusNote);

            text = "";
            for (int bit = 0; bit < errors.Length; bit++)
            {
                if ((statusNote & (1 << bit)) != 0) text += errors[bit] + "\r\n";
            }
            if (text == "") text = "The encoder reports no error.";

            return status;
        }

        /// <summary>
        /// Fills 8 values, master then nonius: gain x 1000, sine offset in mV, cosine offset in mV,
        /// phase in thousandths of a degree.
        /// </summary>
        public UInt32 ReadAnalogValues(ref int[] values)
        {
            return RMUNet.RMU_ReadAnalogValues(this.NoniusHandle, values);
        }

        public UInt32 ReadCalibrationParam(ref UInt16 statusNote, ref int[] values)
        {
            return ReadStatus(ref statusNote) + ReadAnalogValues(ref values);
        }

        /// <summary>
        /// Runs the device's auto calibration at speed rpm. Besides the interface's codes it can
        /// return 0x4000 (too fast), 0x4001 (too slow), 0x4002 (too few samples per period) and
        /// 0x4003 (rotation error).
        /// </summary>
        public UInt32 AutoCalibrate(UInt32 speed, UInt32 speedRange, ref UInt32 maximumTrackError,
            ref UInt32 minimumTrackError)
        {
            return RMUNet.RMU_AutoCalibrate(this.NoniusHandle, speed, speedRange, ref maximumTrackError,
                ref minimumTrackError);
        }
        #endregion
    }
}
