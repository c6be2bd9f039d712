// Stand-in for RMUNet, the maker's .NET wrapper of the native library that drives the USB encoder
// interface, and for the encoder on it; neither can be had here. It simulates both: the encoder
// is a text file of NAME=value lines, its EEPROM, named by the environment variable RMU_DEVICE
// (default stubs/encoder.txt). Register names are those of the parameter enums without their
// eMU_/eMU150_ prefix. Every call returns 0 on success and a non-zero code on failure.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace NoniusCalibrationApp
{
    public static class RMUNet
    {
        const UInt32 OK = 0, FAILED = 1;
        const UInt32 TOO_FAST = 0x4000, TOO_SLOW = 0x4001;
        // Half the width of the form's speed ranges, in rpm
        const long SPEED_TOLERANCE = 25;
        // Signal amplitudes in mV: the one a gain of 1.000 stands for, and the range allowed
        const long NOMINAL_AMPLITUDE = 1000, MIN_AMPLITUDE = 300, MAX_AMPLITUDE = 1500;

        class Device
        {
            public Type paramIds;                   // MU_ParamEnum or MU150_ParamEnum
            public string path, version;            // version is null while the interface is closed
            public Dictionary<string, long> ram = new Dictionary<string, long>(), buffer = new Dictionary<string, long>();
        }

        static readonly Dictionary<IntPtr, Device> devices = new Dictionary<IntPtr, Device>();
        static int lastHandle;

        public static IntPtr new_RMU128_1SL() { return New(typeof(MU_ParamEnum)); }

        public static IntPtr new_RMU150_1SL() { return New(typeof(MU150_ParamEnum)); }

        public static void del_RMU128_1SL(IntPtr handle) { lock (devices) devices.Remove(handle); }

        public static void del_RMU150_1SL(IntPtr handle) { lock (devices) devices.Remove(handle); }

        static IntPtr New(Type paramIds)
        {
            lock (devices)
            {
                IntPtr handle = new IntPtr(++lastHandle);
                devices[handle] = new Device { paramIds = paramIds };
                return handle;
            }
        }

        /// <summary>
        /// Runs one step on an open interface; a register the device lacks or a file that can't
        /// be read or written fails the step.
        /// </summary>
        static UInt32 Call(IntPtr handle, Func<Device, bool> step)
        {
            lock (devices)
            {
                Device device;
                try
                {
                    return devices.TryGetValue(handle, out device) && device.version != null && step(device)
                        ? OK : FAILED;
                }
                catch (Exception e) when (e is KeyNotFoundException || e is IOException || e is FormatException)
                {
                    return FAILED;
                }
            }
        }

        static UInt32 Read(IntPtr handle, string name, ref UInt32 value)
        {
            long read = 0;
            UInt32 status = Call(handle, d => { read = d.ram[name]; return true; });
            if (status == OK) value = (UInt32)read;
            return status;
        }

        static UInt32 Write(IntPtr handle, string name, UInt32 value)
        {
            return Call(handle, d =>
            {
                if (!d.ram.ContainsKey(name)) return false;
                d.ram[name] = value;
                return true;
            });
        }

        #region Interface
        /// <summary>
        /// Fails when the device file is missing: no interface is plugged in.
        /// </summary>
        public static UInt32 RMU_OpenInterface(IntPtr handle, String mode, String version)
        {
            string path = Environment.GetEnvironmentVariable("RMU_DEVICE") ?? Path.Combine("stubs", "encoder.txt");
            lock (devices)
            {
                Device device;
                if (!devices.TryGetValue(handle, out device) || !File.Exists(path)) return FAILED;
                device.path = path;
                device.version = version;
                return OK;
            }
        }

        public static UInt32 RMU_CloseInterface(IntPtr handle)
        {
            return Call(handle, d => { d.version = null; return true; });
        }

        public static UInt32 RMU_GetInterfaceVersion(IntPtr handle, byte[] version, ref UInt32 length)
        {
            int written = 0;
            UInt32 status = Call(handle, d =>
            {
                byte[] text = Encoding.ASCII.GetBytes(d.version);
                if (text.Length > version.Length) return false;
                text.CopyTo(version, 0);
                written = text.Length;
                return true;
            });
            if (status == OK) length = (UInt32)written;
            return status;
        }

        /// <summary>
        /// Loads the EEPROM into RAM.
        /// </summary>
        public static UInt32 RMU_Initialize(IntPtr handle)
        {
            return Call(handle, d =>
            {
                d.ram = File.ReadAllLines(d.path).Where(IsRegister)
                    .ToDictionary(line => Key(line), line => long.Parse(line.Split('=')[1]));
                return true;
            });
        }

        // Lines that start with # are comments
        static bool IsRegister(string line) { return line.Contains("=") && !line.StartsWith("#"); }

        static string Key(string line) { return line.Split('=')[0].Trim(); }
        #endregion

        #region Parameters
        public static UInt32 RMU_ReadParams(IntPtr handle)
        {
            return Call(handle, d => { d.buffer = new Dictionary<string, long>(d.ram); return true; });
        }

        /// <summary>
        /// Takes a parameter id of the handle's generation from the buffer that RMU_ReadParams
        /// filled.
        /// </summary>
        public static UInt32 RMU_GetParam(IntPtr handle, UInt32 id, ref UInt32 valueH, ref UInt32 valueL)
        {
            long read = 0;
            UInt32 status = Call(handle, d =>
            {
                string name = Enum.ToObject(d.paramIds, id).ToString();
                read = d.buffer[name.Substring(name.IndexOf('_') + 1)];
                return true;
            });
            if (status == OK)
            {
                valueH = (UInt32)(read >> 32);
                valueL = (UInt32)read;
            }
            return status;
        }

        public static UInt32 RMU_GetSingleturnResolution(IntPtr handle, ref UInt32 bits) { return Read(handle, "ST_RES", ref bits); }

        public static UInt32 RMU_GetMultiturnResolution(IntPtr handle, ref UInt32 bits) { return Read(handle, "MT_RES", ref bits); }

        public static UInt32 RMU_ReadROTALL(IntPtr handle, ref UInt32 value) { return Read(handle, "ROT_ALL", ref value); }

        public static UInt32 RMU_SetROTALL(IntPtr handle, UInt32 value) { return Write(handle, "ROT_ALL", value); }

        public static UInt32 RMU_ReadROTPOS(IntPtr handle, ref UInt32 value) { return Read(handle, "ROT_POS", ref value); }

        public static UInt32 RMU_SetROTPOS(IntPtr handle, UInt32 value) { return Write(handle, "ROT_POS", value); }

        public static UInt32 RMU_ReadINVABZ(IntPtr handle, ref UInt32 invA, ref UInt32 invB, ref UInt32 invZ)
        {
            return Read(handle, "INV_A", ref invA) + Read(handle, "INV_B", ref invB) + Read(handle, "INV_Z", ref invZ);
        }

        public static UInt32 RMU_SetINVABZ(IntPtr handle, UInt32 invA, UInt32 invB, UInt32 invZ)
        {
            return Write(handle, "INV_A", invA) + Write(handle, "INV_B", invB) + Write(handle, "INV_Z", invZ);
        }

        public static UInt32 RMU_ReadFILT(IntPtr handle, ref UInt32 value) { return Read(handle, "FILT", ref value); }

        public static UInt32 RMU_SetFILT(IntPtr handle, UInt32 value) { return Write(handle, "FILT", value); }

        public static UInt32 RMU_ReadOFFUVW(IntPtr handle, ref UInt32 value) { return Read(handle, "OFF_UVW", ref value); }

        public static UInt32 RMU_SetOFFUVW(IntPtr handle, UInt32 value) { return Write(handle, "OFF_UVW", value); }

        public static UInt32 RMU_ReadRESABZ(IntPtr handle, ref UInt32 value) { return Read(handle, "RESABZ", ref value); }

        public static UInt32 RMU_SetRESABZ(IntPtr handle, UInt32 value) { return Write(handle, "RESABZ", value); }

        public static UInt32 RMU_ReadLENZ(IntPtr handle, ref UInt32 value) { return Read(handle, "LENZ", ref value); }

        public static UInt32 RMU_SetLENZ(IntPtr handle, UInt32 value) { return Write(handle, "LENZ", value); }

        public static UInt32 RMU_ReadFRQAB(IntPtr handle, ref UInt32 value) { return Read(handle, "FRQAB", ref value); }

        public static UInt32 RMU_SetFRQAB(IntPtr handle, UInt32 value) { return Write(handle, "FRQAB", value); }

        public static UInt32 RMU_ReadCHYSAB(IntPtr handle, ref UInt32 value) { return Read(handle, "CHYS_AB", ref value); }

        public static UInt32 RMU_SetCHYSAB(IntPtr handle, UInt32 value) { return Write(handle, "CHYS_AB", value); }

        public static UInt32 RMU_ReadSSAB(IntPtr handle, ref UInt32 value) { return Read(handle, "SS_AB", ref value); }

        public static UInt32 RMU_SetSSAB(IntPtr handle, UInt32 value) { return Write(handle, "SS_AB", value); }

        public static UInt32 RMU_ReadStatus(IntPtr handle, ref UInt16 status)
        {
            UInt32 word = status;
            UInt32 result = Read(handle, "STUP", ref word);
            status = (UInt16)word;
            return result;
        }
        #endregion

        #region Commands and position
        /// <summary>
        /// Write-all (1) writes RAM back to the EEPROM file; absolute reset (3) makes the shaft's
        /// present position the zero. Any other code fails.
        /// </summary>
        public static UInt32 RMU_WriteCmdRegister(IntPtr handle, UInt32 command)
        {
            return Call(handle, d =>
            {
                if (command == 1)
                {
                    File.WriteAllLines(d.path, File.ReadAllLines(d.path)
                        .Select(line => IsRegister(line) ? Key(line) + "=" + d.ram[Key(line)] : line).ToArray());
                    return true;
                }
                if (command != 3) return false;
                d.ram["ST_ZERO"] = d.ram["ST_SHAFT"];
                d.ram["MT_ZERO"] = d.ram["MT_SHAFT"];
                return true;
            });
        }

        public static UInt32 RMU_ReadPosition(IntPtr handle, ref UInt32 singleturn, ref UInt32 multiturn)
        {
            UInt32 st = 0, mt = 0;
            UInt32 status = Call(handle, d => { st = Turn(d, "ST"); mt = Turn(d, "MT"); return true; });
            if (status == OK)
            {
                singleturn = st;
                multiturn = mt;
            }
            return status;
        }

        // (shaft - zero) mod 2^bits, counted the other way when the direction is inverted
        static UInt32 Turn(Device d, string track)
        {
            long count = d.ram[track + "_SHAFT"] - d.ram[track + "_ZERO"];
            if (d.ram["ROT_ALL"] != 0) count = -count;
            long span = 1L << (int)d.ram[track + "_RES"];
            return (UInt32)((count % span + span) % span);
        }
        #endregion

        #region Calibration
        public static UInt32 RMU_ReadAnalogValues(IntPtr handle, int[] values)
        {
            string[] names = { "GF_M", "VOSS_M", "VOSC_M", "PH_M", "GF_N", "VOSS_N", "VOSC_N", "PH_N" };
            return Call(handle, d =>
            {
                for (int i = 0; i < names.Length; i++) values[i] = (int)d.ram[names[i]];
                return true;
            });
        }

        /// <summary>
        /// Calibrates while the shaft turns at the file's CAL_SPEED in rpm, which must lie within
        /// the tolerance around speed.
        /// </summary>
        public static UInt32 RMU_AutoCalibrate(IntPtr handle, UInt32 speed, UInt32 speedRange,
            ref UInt32 maximumTrackError, ref UInt32 minimumTrackError)
        {
            UInt32 result = OK;
            long[] trackErrors = null;
            UInt32 status = Call(handle, d =>
            {
                long rpm = d.ram["CAL_SPEED"];
                if (rpm > speed + SPEED_TOLERANCE) result = TOO_FAST;
                else if (rpm < speed - SPEED_TOLERANCE) result = TOO_SLOW;
                else trackErrors = new[] { Calibrate(d, "_M", 0), Calibrate(d, "_N", 2) };
                return true;
            });
            if (trackErrors != null)
            {
                maximumTrackError = (UInt32)trackErrors.Max();
                minimumTrackError = (UInt32)trackErrors.Min();
            }
            return status + result;
        }

        /// <summary>
        /// Sets one track's compensation values from its raw signal (SIN_AMP, COS_AMP, SIN_OFF,
        /// COS_OFF in mV, PHASE in thousandths of a degree): the gain to the nominal amplitude
        /// x 1000, the offsets and the phase. Sets the amplitude bits of the status word from
        /// statusBit on and returns the track error: the offsets in mV plus the phase in tenths of
        /// a degree.
        /// </summary>
        static long Calibrate(Device d, string track, int statusBit)
        {
            long amplitude = (d.ram["SIN_AMP" + track] + d.ram["COS_AMP" + track]) / 2;
            d.ram["GF" + track] = NOMINAL_AMPLITUDE * 1000 / Math.Max(amplitude, 1);
            d.ram["VOSS" + track] = d.ram["SIN_OFF" + track];
            d.ram["VOSC" + track] = d.ram["COS_OFF" + track];
            d.ram["PH" + track] = d.ram["PHASE" + track];

            long status = d.ram["STUP"] & ~(3L << statusBit);
            if (amplitude < MIN_AMPLITUDE) status |= 1L << statusBit;
            if (amplitude > MAX_AMPLITUDE) status |= 2L << statusBit;
            d.ram["STUP"] = status;

            return Math.Abs(d.ram["VOSS" + track]) + Math.Abs(d.ram["VOSC" + track]) + Math.Abs(d.ram["PH" + track]) / 100;
        }
        #endregion
    }
}
