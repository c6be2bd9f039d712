using System;

namespace NoniusCalibrationApp
{
    //Enum for CMD register
    public enum MU_CommandEnum : uint
    {
        /// <summary>
        /// Positional command codes written to the command register. New commands must be appended,
        /// because inserting one shifts the codes that follow.
        /// </summary>
        eMU_CMD_NO_FUNCTION = 0,                //No command execution
        /// <summary>
        /// Value 1. WriteToEEprom sends this code to store all settings.
        /// </summary>
        eMU_CMD_WRITE_ALL,                      // write all commands
        eMU_CMD_WRITE_OFF,                      // write offsets
        eMU_CMD_ABS_RESET,                      // reset absolute pos
        eMU_CMD_NON_VER,                        // verify sincos -> image files (emphemeral) 
        eMU_CMD_MT_RESET,                       // reset multiturns
        eMU_CMD_MT_VER,                         // verify logic -> multiturns 
        eMU_CMD_SOFT_RESET,                     // package memory reset
        eMU_CMD_SOFT_PRES,                      // package presets
        eMU_CMD_SOFT_E2P_PRES,                  // flash presets + E2P
        eMU_CMD_E2P_COM,                        // write image files -> E2P
        eMU_CMD_EVENT_COUNT,                    // event counter
        eMU_CMD_SWITCH,                         // change E2P <-> RAM
        eMU_CMD_CRC_VER,                        // check E2P against RAM
        eMU_CMD_CRC_CALC,                       // output check sum -> E2P
        eMU_CMD_SET_MTC,                        // set multiturn counter -> E2P
        eMU_CMD_RES_MTC,                        // set multiturn counter -> zero
    }

    //Enum for parameter registers
    public enum MU_ParamEnum : uint
    {
        eMU_GF_M = 0,                           // gain factor Magnetic
        eMU_GC_M,                               // gain compensation Magnetic
        eMU_GX_M,                               // gain xy mag phase
        eMU_VOSS_M,                             // voltage offset single Magnetic
        eMU_VOSC_M,                             // voltage offset cosine Magnetic
        eMU_PH_M,                               // phase Magnetic
        eMU_CIBM,                               // number of magnetic periods 3..18 but (8, 16, 18) factor for multiturn and singleturn
        eMU_ENAC,                               // enable auto cal algorithm
        eMU_GF_N,                               // gain factor Magnetic noise free signal (emphemeral)
        eMU_GC_N,                               // gain compensation Magnetic noise free signal (emphemeral)
        eMU_GX_N,                               // gain xy mag phase noise free signal (emphemeral)
        eMU_VOSS_N,                             // voltage offset single Magnetic noise free signal (emphemeral)
        eMU_VOSC_N,                             // voltage offset cosine Magnetic noise free signal (emphemeral)
        eMU_PH_N,                               // phase Magnetic noise free signal (emphemeral)
        eMU_MODEA,                              // output mode of PortA
        eMU_MODEB,                              // output mode of PortB
        eMU_CFGEW,                              // configure E2P write, ram_ew
        eMU_EMTD,                               // EMTD multiturn detection error timer
        eMU_ACRM_RES,                           // auto calibration status registers restore
        eMU_NCHK_NON,                           // noise 10 bits
        eMU_NCHK_CRC,                           // check sum 5 bits
        eMU_ACC_STAT,                           // auto calibration status 16<<24;E2P | DNF<<25;E2P | OCF_M<<24;RAM | VOSC_M<<22;RAM | VOSS_M<<20;RAM | DNF_M<<18;RAM | OCF_M<<16; RAM RW
                                                // | ACCPOS_M<<8; RAM RW | ACCCNT_M; RAM RO
        eMU_FILT,                               // filter 2 bits
        /// <summary>
        /// GetInfoParameters treats 0 as an axial carrier and any other value as radial.
        /// </summary>
        eMU_LIN,                                // linearity correction 2 bits
        eMU_MPC,                                // multiturn pulses count
        eMU_MODE_MT,                            // mode of multiturns
        eMU_SBL_MT,                             // stable bits lenght in o/p Mag multiturn 
        eMU_CHK_MT,                             // check sum 5 bits buffer multiturn
        eMU_GET_MT,                             // get theta window multiturn
        eMU_OUT_MSB,                            // msb 8 most significant bits
        eMU_OUT_ZERO,                           // zero frame 3 bits
        eMU_OUT_LSB,                            // lsb 6 least significant bits
        eMU_MODE_ST,                            // mode of singleturn
        eMU_RSSI,                               // ROTI singleturn long bit number
        eMU_GSSI,                               // graycode singleturn
        /// <summary>
        /// Stored as resolution steps. GetInfoParameters shows 4 × value + 4.
        /// </summary>
        eMU_RESABZ,                             // bitwise resolution of ABZ
        eMU_FRQAB,                              // frequency division index A, B
        eMU_ENIF_AUTO,                          // auto detection of interface (BiSS / SSI)
        eMU_SS_AB,                              // enable edge separation between A and B
        eMU_ROT,                                // rotation orientation singleturn
        eMU_INV_Z,                              // inverse Z channel 
        eMU_INV_B,                              // inverse B channel 
        eMU_INV_A,                              // inverse A channel 
        eMU_PP60UVW,                            // 60 deg pole pair UVW out channels
        /// <summary>
        /// A non-zero value selects a hysteresis entry at key value + 3. Zero makes the display
        /// fall back to SS_AB.
        /// </summary>
        eMU_CHYS_AB,                            // output hysteresis on AB channels
        eMU_LENZ,                               // length of ABZ sequence
        eMU_PPUVW,                              // UVW pole pairs
        eMU_TEST,                               // test mode to enable offset bits
        eMU_OFF_ABZ,                            // preset offset ABZ
        eMU_OFF_POS,                            // preset offset bit
        eMU_OFF_COM,                            // preset composite bit
        eMU_OFF_UVW,                            // preset offset UVW
        eMU_PRES_POS,                           // preset position read
        eMU_SPO_BASE,                           // Fram equivalent
        eMU_SPO_0,                              // address
        eMU_SPO_1,                              // 0
        eMU_SPO_2,
        eMU_SPO_3,
        eMU_SPO_4,
        eMU_SPO_5,
        eMU_SPO_6,
        eMU_SPO_7,
        eMU_SPO_8, 
        eMU_SPO_9,
        eMU_SPO_10,
        eMU_SPO_11,
        eMU_SPO_12,
        eMU_SPO_13,
        eMU_SPO_14,
        eMU_RESERVED1,                          // reserved
        eMU_I2C_E2P_START, 
        eMU_I2C_RAM_START,
        eMU_I2C_RAM_END,
        eMU_I2C_DEVID,
        eMU_I2C_RETRY,
        eMU_AM_MIN,                             // absolute minimum of magnetic amplitude
        eMU_AM_MAX,                             // absolute maximum of magnetic amplitude
        eMU_AN_MIN,                             // absolute minimum of not magnetic amplitude
        eMU_AN_MAX,                             // absolute maximum of not magnetic amplitude
        eMU_STUP,                               // status register volatile
        eMU_CMD_EXE,                            // execute command register volatile
        eMU_FRQ_CNV,                            // frequency conversion tracking detection counting buffer
        eMU_FRQ_ABZ,                            // frequency ABZ tracking detection counting buffer
        eMU_NON_CTR,                            // noise counter, how many times noise on Magnetic
        eMU_MT_CTR,                             // multiturns counter, how many times multiturns are produced
        eMU_MT_ERR,                             // multiturn error counter, how many times detection occurred in preset threshold
        eMU_EPR_ERR,                            // E2P read error counter
        eMU_CRC_ERR,                            // check sum error counter
        eMU_CRC16,                              // Emphemeral CRC 16 check sum
        eMU_CRC8,
        eMU_EDSBANK,
        eMU_PROFILE_ID,                         // Hardware profile ID - unique for every sensor type - print out this number on screen
        eMU_SERIAL,                             // Serial number of a module 
        eMU_BISS_ID0,                           // This are 8 byte, not 32 bits
        eMU_BISS_ID1,
        eMU_BISS_ID2,
        eMU_BISS_ID3,
        eMU_BISS_ID4,
        eMU_BISS_ID5,
        eMU_BISS_ID6,
        eMU_BISS_ID7,                           // BiSS ID of a module for multiple modules use
        eMU_PA0_CONF,                           // configuration of PA0, enabled by code 191
        eMU_ESSI_MT,                            // enable single one multiturn
        eMU_ROT_MT,                             // rotation orientation multiturn
        eMU_SPO_MT,                             // spare out 2 bits multiturn
        eMU_RPL,                                // replacement of singleturn register
        eMU_RPL_RESET,                          // RPL reset time delay
        /// <summary>
        /// Read during detection into hardRevision. Its position here differs from MU150_ParamEnum,
        /// so the two ids are not interchangeable.
        /// </summary>
        eMU_HARD_REV,                           // hardware revision
        eMU_AFGAIN_M,                           // Automatic detection and compensation of fast fluctuations caused by a strong magnetic field, GAIN value for MAGNITUDE amplitude (sine)
        eMU_ACGAIN_M,                           // Automatic detection and compensation of fast fluctuations caused by a strong magnetic field, GAIN value for MAGNITUDE amplitude (cos)
        eMU_AFGAIN_N,                           // Automatic detection and compensation of fast fluctuations caused by a strong magnetic field, GAIN value for NOT MAGNITUDE amplitude (sin)
        eMU_ACGAIN_N,                           // Automatic detection and compensation of fast fluctuations caused by a strong magnetic field, GAIN value for NOT MAGNITUDE amplitude (cos)
        eMU_CRC16_RAM,                          // Ram FLASH memory content CRC16
        eMU_CRC8_RAM,                           // Ram FLASH memory content CRC8
    }
}
