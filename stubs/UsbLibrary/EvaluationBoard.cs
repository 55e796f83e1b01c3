// Stand-in for the evaluation board behind the USB HID library, which cannot run here: an EVK
// with one PF3001 at I2C address 0x08, answering each 65-byte report from its register model.
using System;

namespace UsbLibrary
{
    class EvaluationBoard
    {
        #region Power-on values

        /// <summary>
        /// { page, register, value }; page 1 is 0x80..0xFF with 1 in 0x7F. Unlisted registers are 0.
        /// The functional rails start as the OTP configuration on page 1 sets them.
        /// </summary>
        static readonly int[,] POWER_ON =
        {
            // DEVICEID family 3 type 1, SILICONREV full layer 3 metal 0, FABID FAB 1 FIN 1
            { 0, 0x00, 0x31 }, { 0, 0x03, 0x30 }, { 0, 0x04, 0x05 },
            // INT masks: all masked but Power On (INT0 bit 0); INT0 sense bit 0 = PWRON high
            { 0, 0x06, 0xFE }, { 0, 0x07, 0x01 }, { 0, 0x09, 0xFF }, { 0, 0x0F, 0xFF }, { 0, 0x12, 0xFF },
            // COINCELL 3.000 V charger on, POWER_CTRL auto-restart
            { 0, 0x1A, 0x0C }, { 0, 0x1B, 0x01 },
            // SW1 1.200 V, SW2 3.300 V (high range), SW3 1.350 V; mode APS|APS, 2.0 MHz
            { 0, 0x20, 0x14 }, { 0, 0x23, 0x08 }, { 0, 0x24, 0x04 },
            { 0, 0x35, 0x0F }, { 0, 0x36, 0x0F }, { 0, 0x37, 0x0F }, { 0, 0x38, 0x08 }, { 0, 0x39, 0x04 },
            { 0, 0x3C, 0x09 }, { 0, 0x3D, 0x09 }, { 0, 0x3E, 0x09 }, { 0, 0x3F, 0x08 }, { 0, 0x40, 0x04 },
            // VSNVS 3.000; VLDO1 1.800, VLDO2 1.100, VCC_SD 3.150, V33 2.850, VLDO3 2.500 on; VLDO4 2.800 off
            { 0, 0x6B, 0x06 }, { 0, 0x6C, 0x10 }, { 0, 0x6D, 0x16 }, { 0, 0x6E, 0x12 },
            { 0, 0x6F, 0x10 }, { 0, 0x70, 0x17 }, { 0, 0x71, 0x0A },
            // OTP SW1..SW3: VOUT as above, sequence slots 1, 3, 2; 2.0 MHz, SW1 A+B single phase
            { 1, 0xA0, 0x14 }, { 1, 0xA1, 1 }, { 1, 0xA2, 0x05 },
            { 1, 0xAC, 0x0F }, { 1, 0xAD, 3 }, { 1, 0xAE, 0x01 },
            { 1, 0xB0, 0x09 }, { 1, 0xB1, 2 }, { 1, 0xB2, 0x01 },
            // OTP linears: VOUT as above; slots VLDO1 3, VLDO2 2, VCC_SD 4, V33 5, VLDO3 6, VLDO4 off
            { 1, 0xC0, 0x06 },
            { 1, 0xC8, 0x00 }, { 1, 0xC9, 3 }, { 1, 0xCC, 0x06 }, { 1, 0xCD, 2 },
            { 1, 0xD0, 0x02 }, { 1, 0xD1, 4 }, { 1, 0xD4, 0x00 }, { 1, 0xD5, 5 },
            { 1, 0xD8, 0x07 }, { 1, 0xD9, 6 }, { 1, 0xDC, 0x0A }, { 1, 0xDD, 0 },
            // OTP system: sequencer clock 2.0 ms, TBB/POR 0x04, PGOOD enabled, I2C address 0x08
            { 1, 0xE0, 0x01 }, { 1, 0xE4, 0x04 }, { 1, 0xE8, 0x01 }, { 1, 0xFF, 0x08 },
        };

        #endregion

        #region Constants

        const byte PF3001_I2C_ADDRESS = 0x08;
        const byte PAGE_REGADDR = 0x7F;
        const byte INT0_STATUS_REGADDR = 0x05;
        const byte INT0_SENSE_REGADDR = 0x07;
        const byte EVK = 1;

        static readonly byte[] READ_ONLY = { 0x00, 0x03, 0x04, 0x07, 0x0A, 0x10, 0x13 };
        // INT0, INT1, INT3, INT4 status registers; each mask is the next register
        static readonly byte[] STATUS = { 0x05, 0x08, 0x0E, 0x11 };

        // Voltage tables in mV, by register code
        static readonly int[] SW1_MV = { 700, 725, 750, 775, 800, 825, 850, 875, 900, 925, 950, 975, 1000, 1025, 1050, 1075,
                                         1100, 1125, 1150, 1175, 1200, 1225, 1250, 1275, 1300, 1325, 1350, 1375, 1400, 1425, 1800, 3300 };
        // Low range, then high range (bit 3)
        static readonly int[] SW2_MV = { 1500, 1550, 1600, 1650, 1700, 1750, 1800, 1850, 2500, 2800, 2850, 3000, 3100, 3150, 3200, 3300 };
        static readonly int[] SW3_MV = { 900, 950, 1000, 1050, 1100, 1150, 1200, 1250, 1300, 1350, 1400, 1450, 1500, 1550, 1600, 1650 };
        static readonly int[] VLDO_MV = { 1800, 1900, 2000, 2100, 2200, 2300, 2400, 2500, 2600, 2700, 2800, 2900, 3000, 3100, 3200, 3300 };
        static readonly int[] VLDO2_MV = { 800, 850, 900, 950, 1000, 1050, 1100, 1150, 1200, 1250, 1300, 1350, 1400, 1450, 1500, 1550 };
        static readonly int[] VCC_SD_V33_MV = { 2850, 3000, 3150, 3300 };
        static readonly int[] VSNVS_MV = { 1000, 1100, 1200, 1300, 1500, 1800, 3000 };

        // Meter rails 0..9: SW1, SW2, SW3, VLDO1, VLDO2, VCC_SD, V33, VLDO3, VLDO4, VSNVS
        static readonly byte[] RAIL_REGADDR = { 0x20, 0x35, 0x3C, 0x6C, 0x6D, 0x6E, 0x6F, 0x70, 0x71, 0x6B };
        static readonly byte[] RAIL_CODE_MASK = { 0x1F, 0x0F, 0x0F, 0x0F, 0x0F, 0x03, 0x03, 0x0F, 0x0F, 0x07 };
        static readonly int[][] RAIL_MV = { SW1_MV, SW2_MV, SW3_MV, VLDO_MV, VLDO2_MV, VCC_SD_V33_MV, VCC_SD_V33_MV, VLDO_MV, VLDO_MV, VSNVS_MV };
        // SW1..SW3 mode registers and the mode codes whose normal mode is not OFF
        static readonly byte[] SW_MODE_REGADDR = { 0x23, 0x38, 0x3F };
        static readonly int[] SW_ON_MODES = { 0x01, 0x03, 0x04, 0x05, 0x06, 0x08, 0x0C, 0x0D };
        // Meters 10..12: VCORE_DIG, VPGM, VBUS
        static readonly int[] BOARD_MV = { 1500, 8000, 5000 };

        #endregion

        readonly byte[,] _REGS = new byte[2, 256];
        // PWRON, GPIO1, GPIO2
        readonly byte[] _PINS = { 1, 0, 0 };

        public EvaluationBoard()
        {
            for (int i = 0; i < POWER_ON.GetLength(0); i++)
                _REGS[POWER_ON[i, 0], POWER_ON[i, 1]] = (byte)POWER_ON[i, 2];
        }

        /// <summary>
        /// Report: [0] id 0, [1] command, then arguments; the answer repeats the command.
        /// </summary>
        public byte[] Answer(byte[] data)
        {
            byte[] reply = new byte[65];
            reply[1] = data[1];

            switch (data[1])
            {
                case 0x01:  // I2C write
                    reply[2] = (byte)(data[2] == PF3001_I2C_ADDRESS ? 1 : 0);
                    if (reply[2] == 1) Write(data[3], data[4]);
                    break;
                case 0x02:  // I2C read
                    reply[2] = (byte)(data[2] == PF3001_I2C_ADDRESS ? 1 : 0);
                    reply[3] = data[3];
                    if (reply[2] == 1) reply[4] = _REGS[Page(data[3]), data[3]];
                    break;
                case 0x03:  // pin write
                    SetPin(data[2], data[3]);
                    reply[2] = data[2];
                    reply[3] = _PINS[data[2]];
                    break;
                case 0x04:  // pin read; 3 is INTB
                    reply[2] = data[2];
                    reply[3] = data[2] == 3 ? Intb() : _PINS[data[2]];
                    break;
                case 0x05:  // e-load set
                    Array.Copy(data, 2, reply, 2, 3);
                    break;
                case 0x06:  // meter read, mV high byte first
                    int mv = Meter(data[2]);
                    reply[2] = data[2];
                    reply[3] = (byte)(mv >> 8);
                    reply[4] = (byte)mv;
                    break;
                case 0x07:  // target
                    reply[2] = EVK;
                    break;
            }

            return reply;
        }

        int Page(byte register)
        {
            return register >= 0x80 && _REGS[0, PAGE_REGADDR] == 1 ? 1 : 0;
        }

        void Write(byte register, byte data)
        {
            if (Array.IndexOf(READ_ONLY, register) >= 0) return;
            // Status bits written as 1 are cleared
            if (Array.IndexOf(STATUS, register) >= 0) data = (byte)(_REGS[0, register] & ~data);
            _REGS[Page(register), register] = data;
        }

        void SetPin(byte pin, byte level)
        {
            if (pin == 0)
            {
                // A rising PWRON edge latches INT0 status bit 0; sense bit 0 follows the pin
                if (level == 1 && _PINS[0] == 0) _REGS[0, INT0_STATUS_REGADDR] |= 0x01;
                _REGS[0, INT0_SENSE_REGADDR] = (byte)((_REGS[0, INT0_SENSE_REGADDR] & 0xFE) | level);
            }
            _PINS[pin] = level;
        }

        // Low (asserted) while a status bit is set whose mask bit is 0
        byte Intb()
        {
            foreach (byte status in STATUS)
                if ((_REGS[0, status] & ~_REGS[0, status + 1]) != 0) return 0;
            return 1;
        }

        // The rail's programmed voltage while its register says it is on, else 0
        int Meter(byte rail)
        {
            if (rail >= RAIL_REGADDR.Length) return BOARD_MV[rail - RAIL_REGADDR.Length];

            byte reg = _REGS[0, RAIL_REGADDR[rail]];
            bool on;
            if (rail < SW_MODE_REGADDR.Length) on = Array.IndexOf(SW_ON_MODES, _REGS[0, SW_MODE_REGADDR[rail]] & 0x0F) >= 0;
            else if (rail < 9) on = (reg & 0x10) != 0;  // linear EN bit 4
            else on = true;                             // VSNVS

            int code = reg & RAIL_CODE_MASK[rail];
            return on && code < RAIL_MV[rail].Length ? RAIL_MV[rail][code] : 0;
        }
    }
}
