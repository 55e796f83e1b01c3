using System;
using System.Globalization;

namespace PF3001_Linears_Functional
{
    /// <summary>
    /// Shadow copy of one linear regulator's control register: the VOUT code in the low bits over
    /// the rail's voltage table, EN in bit 4. Each setter writes its bits back into the register
    /// byte; the other bits are kept as read.
    /// </summary>
    class PF3001_LIN_FUNC_REGS
    {
        #region Linear Regulator Constants

        const byte EN = 0x10;

        // Voltage tables, indexed by the VOUT code
        protected static readonly string[] VLDO_VRANGE = { "1.800", "1.900", "2.000", "2.100", "2.200", "2.300", "2.400", "2.500", "2.600", "2.700", "2.800", "2.900", "3.000", "3.100", "3.200", "3.300" };
        protected static readonly string[] VLDO2_VRANGE = { "0.800", "0.850", "0.900", "0.950", "1.000", "1.050", "1.100", "1.150", "1.200", "1.250", "1.300", "1.350", "1.400", "1.450", "1.500", "1.550" };
        protected static readonly string[] VCC_SD_V33_VRANGE = { "2.850", "3.000", "3.150", "3.300" };
        protected static readonly string[] VSNVS_VRANGE = { "1.000", "1.100", "1.200", "1.300", "1.500", "1.800", "3.000" };
        #endregion

        private readonly string[] _VRANGE;
        private readonly byte _VOUT_MASK;
        private byte _CONTROL_REG;

        protected PF3001_LIN_FUNC_REGS(string[] vrange, byte voutMask)
        {
            _VRANGE = vrange;
            _VOUT_MASK = voutMask;
        }

        #region Control Register and Properties

        protected byte Control_Register
        {
            get { return _CONTROL_REG; }
            set { _CONTROL_REG = value; }
        }

        protected bool Enable
        {
            get { return (_CONTROL_REG & EN) > 0; }
            set { if (value) _CONTROL_REG |= EN; else _CONTROL_REG &= unchecked((byte)~EN); }
        }

        protected byte Vout
        {
            get { return (byte)(_CONTROL_REG & _VOUT_MASK); }
            set { _CONTROL_REG = (byte)((_CONTROL_REG & ~_VOUT_MASK) | (value & _VOUT_MASK)); }
        }

        protected string strVout
        {
            // A code past the end of the table (VSNVS code 7) reads as the first entry.
            get { return (Vout < _VRANGE.Length) ? _VRANGE[Vout] : _VRANGE[0]; }
            // Text not in the table selects code 0.
            set { Vout = (byte)Math.Max(Array.IndexOf(_VRANGE, value), 0); }
        }

        protected double dblVout
        {
            get { return double.Parse(strVout, CultureInfo.InvariantCulture); }
            set { strVout = value.ToString("0.000", CultureInfo.InvariantCulture); }
        }

        protected string strState
        {
            get { if (Enable) return "ON"; else return "OFF"; }
        }
        #endregion
    }
}
