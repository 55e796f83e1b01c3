using System;
using System.Windows.Forms;


namespace PF3001_RAM_Functional_Binary
{
    /// <summary>
    /// Plain holder with no validation: each register keeps any byte 0-255 and starts at 0 until
    /// set, since the constructor assigns nothing.
    /// </summary>
    class RAM_FUNC_REGS
    {
        //Initialize Memory Address Registers as bytes:
        byte _MEMA_REG, _MEMB_REG, _MEMC_REG, _MEMD_REG;

        //MEMORY ADDRESS REGISTERS:
        public RAM_FUNC_REGS()
        {
        }

        //Memory Address register for counting pattern:
        public byte MEMA_Register
        {
            get { return _MEMA_REG; }
            // Setter stores the value as given; nothing here checks it against the device's
            // address range.
            set { _MEMA_REG = value; }
        }

        //Memory Address register for mock GPS data:
        public byte MEMB_Register
        {
            get { return _MEMB_REG; }
            set { _MEMB_REG = value; }
        }

        //Memory Address register for mock LoRa transmitter data:
        public byte MEMC_Register
        {
            get { return _MEMC_REG; }
            set { _MEMC_REG = value; }
        }

        //Memory Address register for mock LoRa reciever data:
        public byte MEMD_Register
        {
            get { return _MEMD_REG; }
            set { _MEMD_REG = value; }
        }

    }

}
