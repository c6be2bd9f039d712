using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace NoniusCalibrationApp
{
    /// <summary>
    /// Command codes are positional and are sent as raw register values. Inserting or reordering an
    /// entry shifts every code after it, so entries may only be appended.
    /// </summary>
    public enum MU150_CommandEnum : int
    {
        eMU150_CMD_NO_FUNCTION = 0,             //No command execution
        eMU150_CMD_WRITE_ALL,                   // write all commands
        eMU150_CMD_WRITE_OFF,                   // write offsets
        eMU150_CMD_ABS_RESET,                   // reset absolute pos
        eMU150_CMD_NON_VER,                     // verify sincos -> image files (emphemeral) 
        eMU150_CMD_MT_RESET,                    // reset multiturns
        eMU150_CMD_MT_VER,                      // verify logic -> multiturns 
        eMU150_CMD_SOFT_RESET,                  // package memory reset
        eMU150_CMD_SOFT_PRES,                   // package presets
        eMU150_CMD_SOFT_E2P_PRES,               // flash presets + E2P
        eMU150_CMD_E2P_COM,                     // write image files -> E2P
        eMU150_CMD_EVENT_COUNT,                 // event counter
        eMU150_CMD_SWITCH,                      // change E2P <-> RAM
        eMU150_CMD_CRC_VER,                     // check E2P against RAM
        eMU150_CMD_CRC_CALC,                    // output check sum -> E2P
        eMU150_CMD_SET_MTC,                     // set multiturn counter -> E2P
        eMU150_CMD_RES_MTC,                     // set multiturn counter -> zero
        eMU150_CMD_RESERVED0,                   // untouched parameters to be written, including prev command
        eMU150_CMD_SWITCH_SPI,                  // switch I2C to SPI mode (valid for eepromless version only)
        eMU150_CMD_ROT_POS,                     // factory settings
        eMU150_CMD_ROT_POS_E2P,                 // factory settings
    }
    /// <summary>
    /// Parameter ids are positional and are passed to the native library as UInt32. The order must
    /// match the device map for the newer generation. It differs from MU_ParamEnum, so the two
    /// enums cannot be used in place of each other.
    /// </summary>
    public enum MU150_ParamEnum : int
    {
        eMU150_GF_M = 0,                        // gain factor Magnetic
        eMU150_GC_M,                            // gain compensation Magnetic
        eMU150_GX_M,                            // gain xy mag phase
        eMU150_VOSS_M,                          // voltage offset single Magnetic
        eMU150_VOSC_M,                          // voltage offset cosine Magnetic
        eMU150_PH_M,                            // phase Magnetic
        eMU150_PHR_M,                           // phase rough 8 bits
        eMU150_CIBM,                            // number of magnetic periods 3..18 but (8, 16, 18) factor for multiturn and singleturn
        eMU150_ENAC,                            // enable auto cal algorithm
        eMU150_GF_N,                            // gain factor Magnetic noise free signal (emphemeral)
        eMU150_GC_N,                            // gain compensation Magnetic noise free signal (emphemeral)
        eMU150_GX_N,                            // gain xy mag phase noise free signal (emphemeral)
        eMU150_VOSS_N,                          // voltage offset single Magnetic noise free signal (emphemeral)
        eMU150_VOSC_N,                          // voltage offset cosine Magnetic noise free signal (emphemeral)
        eMU150_PH_N,                            // phase Magnetic noise free signal (emphemeral)
        eMU150_PHR_N,                           // phase rough 8 bits
        eMU150_MODEA,                           // output mode of PortA
        eMU150_NTOA,                            // number of zero bits
        eMU150_MODEB,                           // output mode of PortB
        eMU150_CFGEW,                           // configure E2P write, ram_ew
        eMU150_EMTD,                            // EMTD multiturn detection error timer
        eMU150_ACRM_RES,                        // auto calibration status registers restore
        eMU150_NCHK_NON,                        // noise 10 bits
        eMU150_NCHK_CRC,                        // check sum 5 bits
        eMU150_ACC_STAT,                        // auto calibration status 16<<24;E2P | DNF<<25;E2P | OCF_M<<24;RAM | VOSC_M<<22;RAM | VOSS_M<<20;RAM | DNF_M<<18;RAM | OCF_M<<16; RAM RW
                                                // | ACCPOS_M<<8; RAM RW | ACCCNT_M; RAM RO
        eMU150_FILT,                            // filter 2 bits
        eMU150_LIN,                             // linearity correction 2 bits
        eMU150_ESSI_MT,                         // enable single one multiturn
        eMU150_ROT_MT,                          // rotation orientation multiturn
        eMU150_MPC,                             // multiturn pulses count
        eMU150_SPO_MT,                          // spare out 2 bits multiturn
        eMU150_MODE_MT,                         // mode of multiturns
        eMU150_SBL_MT,                          // stable bits lenght in o/p Mag multiturn 
        eMU150_CHK_MT,                          // check sum 5 bits buffer multiturn
        eMU150_GET_MT,                          // get theta window multiturn
        eMU150_OUT_MSB,                         // msb 8 most significant bits
        eMU150_OUT_ZERO,                        // zero frame 3 bits
        eMU150_OUT_LSB,                         // lsb 6 least significant bits
        eMU150_MODE_ST,                         // mode of singleturn
        eMU150_RSSI,                            // ROTI singleturn long bit number
        eMU150_GSSI,                            // graycode singleturn
        eMU150_RESABZ,                          // bitwise resolution of ABZ
        eMU150_FRQAB,                           // frequency division index A, B
        eMU150_ENIF_AUTO,                       // auto detection of interface (BiSS / SSI)
        eMU150_SS_AB,                           // enable edge separation between A and B
        eMU150_ROT_ALL,                         // rotation orientation singleturn
        eMU150_INV_Z,                           // inverse Z channel 
        eMU150_INV_B,                           // inverse B channel 
        eMU150_INV_A,                           // inverse A channel 
        eMU150_PP60UVW,                         // 60 deg pole pair UVW out channels
        eMU150_CHYS_AB,                         // output hysteresis on AB channles
        eMU150_LENZ,                            // length of ABZ sequence
        eMU150_PPUVW,                           // UVW pole pairs
        eMU150_RPL,                             // replacement of singleturn register
        eMU150_TEST,                            // test mode to enable offset bits
        eMU150_ROT_POS,                         // rotation by position
        eMU150_OFF_ABZ,                         // preset offset ABZ
        eMU150_OFF_POS,                         // preset offset bit
        eMU150_OFF_COM,                         // preset offset composite bit
        eMU150_PA0_CONF,                        // configuration of PA0, enabled by code 191
        eMU150_AFGAIN_M,                        //Automatic detection and compensation of fast fluctuations caused by a strong magnetic field, GAIN value for MAGNITUDE amplitude (sine)
        eMU150_ACGAIN_M,                        //Automatic detection and compensation of fast fluctuations caused by a strong magnetic field, GAIN value for MAGNITUDE amplitude (cos)
        eMU150_AFGAIN_N,                        //Automatic detection and compensation of fast fluctuations caused by a strong magnetic field, GAIN value for NOT MAGNITUDE amplitude (sin)
        eMU150_ACGAIN_N,                        //Automatic detection and compensation of fast fluctuations caused by a strong magnetic field, GAIN value for NOT MAGNITUDE amplitude (cos)
        eMU150_EDSBANK,                         //Default settings bank restore (Factory default settings restore)
        eMU150_PROFILE_ID,
        eMU150_SERIAL,
        eMU150_OFF_UVW,                         // 60 deg offset in u,v,w channels
        eMU150_PRES_POS,                        // preset position read
        eMU150_SPO_BASE,                        // Fram
        eMU150_SPO_0,                           // address
        eMU150_SPO_1,                           // 0
        eMU150_SPO_2,
        eMU150_SPO_3,
        eMU150_SPO_4,
        eMU150_SPO_5,
        eMU150_SPO_6,
        eMU150_SPO_7,
        eMU150_SPO_8, 
        eMU150_SPO_9,
        eMU150_SPO_10,
        eMU150_SPO_11,
        eMU150_SPO_12,
        eMU150_SPO_13,
        eMU150_SPO_14,
        eMU150_SPO_15, 
        eMU150_RPL_RESET,                       // RPL reset time delay
        eMU150_I2C_E2P_START,
        eMU150_I2C_RAM_START,
        eMU150_I2C_RAM_END,
        eMU150_I2C_DEVID,
        eMU150_I2C_RETRY,
        eMU150_HARD_REV,                        // hardware revision
        eMU150_BISS_ID0,
        eMU150_BISS_ID1,
        eMU150_BISS_ID2,
        eMU150_BISS_ID3,
        eMU150_BISS_ID4,
        eMU150_BISS_ID5,
        eMU150_BISS_ID6,
        eMU150_BISS_ID7,
        eMU150_CRC16,                           // Emphemeral CRC 16 check sum
        eMU150_CRC8,
        eMU150_AM_MIN,                          // absolute minimum of magnetic amplitude
        eMU150_AM_MAX,                          // absolute maximum of magnetic amplitude
        eMU150_AN_MIN,                          // absolute minimum of not magnetic amplitude
        eMU150_AN_MAX,                          // absolute maximum of not magnetic amplitude
        eMU150_STUP,                            // status register volatile
        eMU150_CMD_EXE,                         // execute command register volatile
        eMU150_FRQ_CNV,                         // frequency conversion tracking detection counting buffer
        eMU150_FRQ_ABZ,                         // frequency ABZ tracking detection counting buffer
        eMU150_NON_CTR,                         // noise counter, how many times noise on Magnetic
        eMU150_MT_CTR,                          // multiturns counter, how many times multiturns are produced
        eMU150_MT_ERR,                          // multiturn error counter, how many times detection occurred in preset threshold
        eMU150_EPR_ERR,                         // E2P read error counter
        eMU150_CRC_ERR,                         // check sum error counter
    }

    /// <summary>
    /// Class for support firmware rev 2.0
    /// </summary>
        public class RMU150 : NoniusBase
        {
            /// <summary>
            /// Same as the older driver, but it creates an RMU150_1SL instance. The handle type
            /// must match the Del_RMU call that releases it.
            /// </summary>
            public override UInt32 DetectEncoderInterface()
            {
                String interfaceMode = "v";         //Old 0.01 sample manufac. mode; Now, No manufac mode for alfa sample, use normal mode "v";
                String interfaceVersion = "E201-9B v0.04 (Alpha sample)";

                NoniusHandle = RMUNet.new_RMU150_1SL();
                return RMUNet.RMU_OpenInterface(this.NoniusHandle, interfaceMode, interfaceVersion);
            }

            public override UInt32 DetectNonius()
            {
                UInt32 status = 0;
                UInt32 paramId = 0;

                // Cleared first so that a failed GetParam cannot leave a revision from an earlier
                // device.
                hardRevision = 0;
                //Read back parameters
                status += RMUNet.RMU_Initialize(this.NoniusHandle);
                status += RMUNet.RMU_ReadParams(this.NoniusHandle);
                status += RMUNet.RMU_GetParam(this.NoniusHandle, (UInt32)MU150_ParamEnum.eMU150_HARD_REV, ref paramId, ref hardRevision);

                //If not fully initialized, try to reset device
                if (0 != status)
                {
                    // Unlike the older driver, the close result is added to the returned status.
                    status += CloseConnection();
                }

                return status;
            }

            /// <summary>
            /// ReadParams must come before GetParam, because GetParam reads from the buffer that
            /// ReadParams refreshes.
            /// </summary>
            public override uint ReadEncoderRevision()
            {
                UInt32 param = 0;

                return RMUNet.RMU_ReadParams(this.NoniusHandle)
                    + RMUNet.RMU_GetParam(this.NoniusHandle, (UInt32)MU150_ParamEnum.eMU150_HARD_REV, ref param, ref hardRevision);
            }

            /// <summary>
            /// Must pair with new_RMU150_1SL. A handle from the other generation must not be passed
            /// here.
            /// </summary>
            public override void Del_RMU()
            {
                RMUNet.del_RMU150_1SL(NoniusHandle);
            }

            /// <summary>
            /// Same layout and keys as the older driver, so the screen code can show either
            /// generation. Only the parameter ids and the sensor text differ. Any exception stops
            /// filling, and the status summed so far is returned.
            /// </summary>
            public override UInt32 GetInfoParameters()
            {
                this.dictGetNoniusParameters.Clear();
                UInt32 status = 0;

                try
                {
                    // Read all encoder parameters into buffer

                    status += RMUNet.RMU_ReadParams(this.NoniusHandle);

                    // Get TypeOfmagenticCarrier

                    status += GetParameters((uint)MU150_ParamEnum.eMU150_LIN);
                    paramValue.description = "Type of magnetic carrier is:  "
                        + ((paramValue.valueL == 0) ? "Axial" : "Radial");
                    this.dictGetNoniusParameters.Add("MagneticCarrierType", paramValue);

                    // Get HardRev

                    status += GetParameters((uint)MU150_ParamEnum.eMU150_HARD_REV);
                    // The sensor text is fixed for this generation and does not depend on the
                    // revision value read above.
                    paramValue.description = "Type of sensors is: 3 mm period";
                    this.dictGetNoniusParameters.Add("SensorType", paramValue);

                    // Get MagneticPeriodNumber

                    status += GetParameters((uint)MU150_ParamEnum.eMU150_CIBM);
                    // If no key matches, the description keeps its previous text.
                    foreach (KeyValuePair<uint, string> pair in dictMagneticPeriods)
                    {
                        if (paramValue.valueL == pair.Key)
                        {
                            paramValue.description = pair.Value;
                        }
                    }

                    paramValue.description = "Number of magnetic periods:  "
                        + string.Format("{0}", paramValue.description);
                    this.dictGetNoniusParameters.Add("MagneticPeriodNumber", paramValue);

                    // Get Output Signal Port A

                    status += GetParameters((uint)MU150_ParamEnum.eMU150_MODEA);
                    foreach (KeyValuePair<uint, string> pair in dictOutputModeA)
                    {
                        if (paramValue.valueL == pair.Key)
                        {
                            paramValue.description = pair.Value;
                        }
                    }

                    paramValue.description = "Output signal on Port A:  "
                        + string.Format("{0}", paramValue.description);
                    this.dictGetNoniusParameters.Add("PortAOutputSignal", paramValue);

                    // Get Output Signal Port B

                    status += GetParameters((uint)MU150_ParamEnum.eMU150_MODEB);
                    foreach (KeyValuePair<uint, string> pair in dictOutputModeB)
                    {
                        if (paramValue.valueL == pair.Key)
                        {
                            paramValue.description = pair.Value;
                        }
                    }

                    paramValue.description = "Output signal on Port B:  "
                        + string.Format("{0}", paramValue.description);
                    this.dictGetNoniusParameters.Add("PortBOutputSignal", paramValue);

                    // Get Multiturn Resolution

                    paramValue = new NoniusParametersValue();
                    UInt32 multiturnRes = 0;
                    paramValue.valueH = 0;
                    paramValue.valueL = 0;
                    status += RMUNet.RMU_GetMultiturnResolution(this.NoniusHandle, ref multiturnRes);
                    paramValue.valueL = multiturnRes;
                    paramValue.description = "Multiturn resolution:  " + multiturnRes;
                    this.dictGetNoniusParameters.Add("MultiTurnResolution", paramValue);

                    // Get SingleTurnResolution

                    paramValue = new NoniusParametersValue();
                    UInt32 singleTurnRes = 0;
                    paramValue.valueH = 0;
                    paramValue.valueL = 0;
                    status += RMUNet.RMU_GetSingleturnResolution(this.NoniusHandle, ref singleTurnRes);
                    paramValue.valueL = singleTurnRes;
                    paramValue.description = "Absolute position resolution:  " + singleTurnRes;
                    this.dictGetNoniusParameters.Add("SingleTurnResolution", paramValue);

                    // Get BitsZeroNumber

                    status += GetParameters((uint)MU150_ParamEnum.eMU150_OUT_ZERO);
                    paramValue.description = "Number of zero bits:  " + paramValue.valueL;
                    this.dictGetNoniusParameters.Add("ZeroBitsNumber", paramValue);

                    // Get OutputIncrementalResolution

                    status += GetParameters((uint)MU150_ParamEnum.eMU150_RESABZ);
                    // The raw step count becomes a resolution of 4 × raw + 4. For example, raw 0
                    // gives 4 and raw 7 gives 32.
                    paramValue.valueL = paramValue.valueL * 4 + 4;
                    paramValue.description = "Output incremental Resolution:  " + paramValue.valueL;
                    this.dictGetNoniusParameters.Add("OutputincrementalResolution", paramValue);

                    // Get OutputIncrementalHysteresis
                    status += GetParameters((uint)MU150_ParamEnum.eMU150_CHYS_AB);
                    // A non-zero hysteresis value is matched against key raw + 3; for example, raw
                    // 2 matches key 5. At zero, the edge-separation register replaces it and is
                    // matched without the shift.
                    if (paramValue.valueL > 0)
                    {
                        foreach (KeyValuePair<uint, string> pair in dictOutputIncHysteresis)
                        {
                            if (paramValue.valueL + 3 == pair.Key)
                            {
                                paramValue.description = pair.Value;
                            }
                        }
                    }
                    else
                    {
                        status += GetParameters((uint)MU150_ParamEnum.eMU150_SS_AB);
                        foreach (KeyValuePair<uint, string> pair in dictOutputIncHysteresis)
                        {
                            if (paramValue.valueL == pair.Key)
                            {
                                paramValue.description = pair.Value;
                            }
                        }
                    }
                    paramValue.description = "Output incremental Hysteresis:  "
                        + string.Format("{0}", paramValue.description);
                    this.dictGetNoniusParameters.Add("OutputIncrementalHysteresis", paramValue);

                    // Get EdgeSeparation

                    status += GetParameters((uint)MU150_ParamEnum.eMU150_FRQAB);
                    foreach (KeyValuePair<uint, string> pair in dictEdgeSeperation)
                    {
                        if (paramValue.valueL == pair.Key)
                        {
                            paramValue.description = pair.Value;
                        }
                    }
                    paramValue.description = "Edge separation:  " + string.Format("{0}", paramValue.description);
                    this.dictGetNoniusParameters.Add("EdgeSeparation", paramValue);
                }
                catch (Exception)
                {

                }

                return status;
            }

            /// <summary>
            /// This generation reads both the singleturn and the position-based direction. The two
            /// status codes are added together.
            /// </summary>
            public override UInt32 ReadDirectionOfRotation(ref UInt32 readRotAll
                , ref UInt32 readRotPos)
            {
                UInt32 status;

                status = RMUNet.RMU_ReadROTALL(this.NoniusHandle, ref readRotAll);
                status += RMUNet.RMU_ReadROTPOS(this.NoniusHandle, ref readRotPos);

                return status;
            }

            /// <summary>
            /// Writes both direction settings to RAM. They persist only after WriteToEEprom.
            /// </summary>
            public override UInt32 SetDirectionOfRotation(UInt32 readRotAll
                , UInt32 readRotPos)
            {
                UInt32 status;

                status = RMUNet.RMU_SetROTALL(this.NoniusHandle, readRotAll);
                status += RMUNet.RMU_SetROTPOS(this.NoniusHandle, readRotPos);

                return status;
            }

            public override UInt32 WriteToEEprom()
            {
                // Uses the command code from this generation's own enum. It has the same value, 1,
                // as the older one.
                return RMUNet.RMU_WriteCmdRegister(this.NoniusHandle, (UInt32)MU150_CommandEnum.eMU150_CMD_WRITE_ALL);
            }
    }
}
