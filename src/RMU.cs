/*
 * Drives one encoder through native RMUNet calls on a handle created by RMU128_1SL, reading
 * parameters by MU_ParamEnum and sending MU_CommandEnum commands. DetectEncoderInterface has to
 * run first, because it assigns NoniusHandle, which every other method passes to RMUNet; Del_RMU
 * releases that native object. DetectNonius and ReadEncoderRevision refresh the device's parameter
 * buffer and store the hardware revision in the inherited hardRevision field. GetInfoParameters
 * rebuilds dictGetNoniusParameters from the buffer, using the inherited lookup dictionaries to
 * turn raw register values into readable text. Each method adds up the status codes of its native
 * calls, so any nonzero total means at least one call returned nonzero.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace NoniusCalibrationApp
{
    public class RMU : NoniusBase
    {
        public override UInt32 DetectEncoderInterface()
        {
            String interfaceMode = "v";
            String interfaceVersion = "E201-9B v0.04 (Alpha sample)";

            // Assigns a new native object to NoniusHandle before opening the interface with the
            // mode and version strings above.
            NoniusHandle = RMUNet.new_RMU128_1SL();
            return RMUNet.RMU_OpenInterface(this.NoniusHandle, interfaceMode, interfaceVersion);
        }

        public override UInt32 DetectNonius()
        {
            UInt32 status = 0;
            UInt32 paramId = 0;

            // RMU_ReadParams must come before RMU_GetParam, which reads from the buffer it fills;
            // paramId receives a value that is not used.
            status += RMUNet.RMU_Initialize(this.NoniusHandle);
            status += RMUNet.RMU_ReadParams(this.NoniusHandle);
            status += RMUNet.RMU_GetParam(this.NoniusHandle, (UInt32)MU_ParamEnum.eMU_HARD_REV, ref paramId, ref hardRevision);

            // On any nonzero total the connection is closed, but CloseConnection's own result is
            // not added to status, unlike RMU150.DetectNonius.
            if (0 != status)
            {
                CloseConnection();
            }

            return status;
        }

        public override void Del_RMU()
        {
            RMUNet.del_RMU128_1SL(NoniusHandle);
        }

        public override UInt32 ReadEncoderRevision()
        {
            UInt32 param = 0;

            // Re-reads the buffer before GetParam, so hardRevision reflects the device's current
            // values rather than an earlier read.
            return RMUNet.RMU_ReadParams(this.NoniusHandle)
                + RMUNet.RMU_GetParam(this.NoniusHandle, (UInt32)MU_ParamEnum.eMU_HARD_REV, ref param, ref hardRevision);
        }

        public override UInt32 GetInfoParameters()
        {
            // Cleared first because each key below is added again on every call.
            this.dictGetNoniusParameters.Clear();
            UInt32 status = 0;

            // Any exception ends the sequence silently; entries added before it stay in the
            // dictionary and the status summed so far is returned.
            try
            {
                // Read all encoder parameters into buffer

                status += RMUNet.RMU_ReadParams(this.NoniusHandle);

                // Get TypeOfmagenticCarrier

                status += GetParameters((uint)MU_ParamEnum.eMU_LIN);
                // GetParameters leaves its result in the shared paramValue field, which is read
                // here; valueL 0 gives Axial and any other value gives Radial.
                paramValue.description = "Type of magnetic carrier is:  "
                    + ((paramValue.valueL == 0) ? "Axial" : "Radial");
                this.dictGetNoniusParameters.Add("MagneticCarrierType", paramValue);

                // Get HardRev

                status += GetParameters((uint)MU_ParamEnum.eMU_HARD_REV);
                // The text is fixed and does not depend on the revision value read above.
                paramValue.description = "Type of sensors is: 2.56 mm period";
                this.dictGetNoniusParameters.Add("SensorType", paramValue);

                // Get MagneticPeriodNumber

                status += GetParameters((uint)MU_ParamEnum.eMU_CIBM);
                // Linear scan for the entry whose key equals the raw register value, e.g. valueL
                // 16 picks the text stored under key 16.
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

                status += GetParameters((uint)MU_ParamEnum.eMU_MODEA);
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

                status += GetParameters((uint)MU_ParamEnum.eMU_MODEB);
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
                // A fresh instance with both halves zeroed, because this value comes from a
                // dedicated RMUNet call rather than through GetParameters.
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

                status += GetParameters((uint)MU_ParamEnum.eMU_OUT_ZERO);
                paramValue.description = "Number of zero bits:  " + paramValue.valueL;
                this.dictGetNoniusParameters.Add("ZeroBitsNumber", paramValue);

                // Get OutputIncrementalResolution

                status += GetParameters((uint)MU_ParamEnum.eMU_RESABZ);
                // The register holds the resolution in steps of 4 starting at 4: a raw value of 0
                // gives 4, and a raw value of 3 gives 16.
                paramValue.valueL = paramValue.valueL * 4 + 4;
                paramValue.description = "Output incremental Resolution:  " + paramValue.valueL;
                this.dictGetNoniusParameters.Add("OutputincrementalResolution", paramValue);

                // Get OutputIncrementalHysteresis
                status += GetParameters((uint)MU_ParamEnum.eMU_CHYS_AB);
                // A nonzero hysteresis register is looked up under key valueL + 3, so raw 1
                // selects key 4; a zero value falls back to the SS_AB register instead.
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
                    // This overwrites paramValue, so the stored entry carries the SS_AB value,
                    // used directly as the lookup key.
                    status += GetParameters((uint)MU_ParamEnum.eMU_SS_AB);
                    foreach (KeyValuePair<uint, string> pair in dictOutputIncHysteresis)
                    {
                        if (paramValue.valueL == pair.Key)
                        {
                            paramValue.description = pair.Value;
                        }
                    }
                }
                paramValue.description = "Output incremental Hysteresis:  "
                    + string.Format("{0}",paramValue.description);
                this.dictGetNoniusParameters.Add("OutputIncrementalHysteresis", paramValue);

                // Get EdgeSeparation

                status += GetParameters((uint)MU_ParamEnum.eMU_FRQAB);
                foreach (KeyValuePair<uint, string> pair in dictEdgeSeperation)
                {
                    if (paramValue.valueL == pair.Key)
                    {
                        paramValue.description = pair.Value;
                    }
                }

                // The FRQAB raw value is the key into dictEdgeSeperation, the same lookup pattern
                // as the port modes.
                paramValue.description = "Edge separation:  " + string.Format("{0}", paramValue.description);
                this.dictGetNoniusParameters.Add("EdgeSeparation", paramValue);
            }
            catch (Exception)
            {

            }

            return status;
        }

        public override UInt32 ReadDirectionOfRotation(ref UInt32 readRotAll
            , ref UInt32 readRotPos)
        {
            // Only ROTALL is read; readRotPos is left as the caller passed it.
            return RMUNet.RMU_ReadROTALL(this.NoniusHandle, ref readRotAll);
        }

        public override UInt32 SetDirectionOfRotation(UInt32 readRotAll
            , UInt32 readRotPos)
        {
            // Only ROTALL is written; readRotPos is ignored.
            return RMUNet.RMU_SetROTALL(this.NoniusHandle, readRotAll);
        }

        public override UInt32 WriteToEEprom()
        {
            // Sends the write-all command through the command register instead of writing each
            // parameter separately.
            return RMUNet.RMU_WriteCmdRegister(this.NoniusHandle, (UInt32)MU_CommandEnum.eMU_CMD_WRITE_ALL);
        }
    }
}
