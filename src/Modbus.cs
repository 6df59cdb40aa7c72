/*
 * Acts as a Modbus RTU master on one SerialPort: Open and Close manage the port,
 * SendFc3_DefaultSettings reads holding registers and SendFc6 writes one register. Each request is
 * built into an 8-byte frame with a CRC-16 appended by GetCRC and then written. The reply is read
 * as an exact expected number of bytes, and CheckResponse validates it by recomputing the CRC.
 * Every public method first refreshes the culture and resource manager through the dispatcher
 * captured at construction. It reports each outcome through modbusStatus and statusColor rather
 * than by throwing.
 */
using System;
using System.Globalization;
using System.IO.Ports;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Media;
using System.Windows.Threading;

namespace PelvoTo
{
    public class Modbus : ModbusTCP
    {
        //Communication port config and status
        private Assembly asm = Assembly.Load("PelvoTo");
        /// <summary>
        /// Captured on the constructing thread; Invoke later runs the culture lookup there and
        /// waits for it.
        /// </summary>
        private Dispatcher uiDispatcher = Dispatcher.CurrentDispatcher;
        private CultureInfo ci;
        private ResourceManager rm;

        public SerialPort sp = new SerialPort();
        /// <summary>
        /// Text and colour of the last outcome, overwritten by every public method.
        /// </summary>
        public string modbusStatus;
        public Brush statusColor;
        public bool portAktif;

        public Modbus() { }
        ~Modbus() { }
        public bool Open(string portName, int BaudRate, int timeOut = 1000)
        {
            // Invoke is synchronous, so ci and rm are set before any message below is built. The
            // resource set is named by language, e.g. "PelvoTo.lang.tr".
            uiDispatcher.Invoke(new Action(() => { ci = Thread.CurrentThread.CurrentUICulture; rm = new ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm); }));

            // An already open port is not reconfigured; the call reports msgPortOpen3 and returns
            // false.
            if (!sp.IsOpen)
            {
                sp.PortName = portName;
                sp.BaudRate = BaudRate;
                // Frame format is fixed at 8 data bits, no parity, one stop bit; timeOut, in
                // milliseconds, bounds each read and write.
                sp.DataBits = 8;
                sp.Parity = Parity.None;
                sp.StopBits = StopBits.One;
                sp.ReadTimeout = timeOut;
                sp.WriteTimeout = timeOut;
                try { sp.Open(); }
                catch (Exception e)
                {
                    // Turkish puts the port name before the message text, other languages after
                    // it.
                    if (ci.Name == "tr-TR") { modbusStatus = portName + rm.GetString("msgPortOpen1", ci) + ": " + e.Message; }
                    else { modbusStatus = rm.GetString("msgPortOpen1", ci) + portName + ": " + e.Message; }

                    statusColor = Brushes.DarkRed;
                    return false;
                }
                modbusStatus = portName + rm.GetString("msgPortOpen2", ci);
                statusColor = Brushes.DarkGreen;
                return true;
            }
            modbusStatus = portName + rm.GetString("msgPortOpen3", ci);
            statusColor = Brushes.DarkRed;
            return false;
        }

        public bool Close()
        {
            uiDispatcher.Invoke(new Action(() => { ci = Thread.CurrentThread.CurrentUICulture; rm = new ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm); }));

            try { sp.Close(); }
            catch (Exception e)
            {
                if (ci.Name == "tr-TR") { modbusStatus = sp.PortName + rm.GetString("msgPortClose1", ci) + ": " + e.Message; }
                else { modbusStatus = rm.GetString("msgPortClose1", ci) + sp.PortName + ": " + e.Message; }

                statusColor = Brushes.DarkRed;
                return false;
            }
            modbusStatus = sp.PortName + rm.GetString("msgPortClose2", ci);
            statusColor = Brushes.DarkGreen;
            return true;
        }

        private void GetCRC(byte[] Mesaj, ref byte[] CRC)
        {
            // Standard Modbus CRC-16: start at 0xFFFF, XOR each byte in, then shift right eight
            // times, XORing 0xA001 whenever a 1 bit drops out. Example for a first byte 0x01:
            // 0xFFFF ^ 0x01 = 0xFFFE, bit 0 is 0 so shift to 0x7FFF; bit 0 is now 1, shift to
            // 0x3FFF, XOR gives 0x9FFE.
            ushort CRCFull = 0xffff;
            // The last two bytes are the CRC slot and are left out, so the same routine serves
            // both building and checking frames.
            for (int i = 0; i < Mesaj.Length - 2; i++)
            {
                CRCFull = (ushort)(CRCFull ^ Mesaj[i]);
                for (int j = 0; j < 8; j++)
                {
                    char CRCLSB = (char)(CRCFull & 0x0001);
                    CRCFull = (ushort)((CRCFull >> 1) & 0x7FFF);
                    if (CRCLSB == 1)
                        CRCFull = (ushort)(CRCFull ^ 0xA001);
                }
            }
            // Low byte goes in CRC[0] because Modbus sends the CRC low byte first.
            CRC[1] = (byte)((CRCFull >> 8) & 0xFF);
            CRC[0] = (byte)(CRCFull & 0xFF);
        }

        /// <summary>
        /// Fills a read request: slave address, function, start address high then low, a count
        /// whose high byte is always 0 (so at most 255 registers), then the CRC. Example: slave 1,
        /// function 3, start 15, one register gives 01 03 00 0F 00 01 plus two CRC bytes.
        /// </summary>
        private void BuildMesaj_DefaultSettings(byte Adres, byte type, ushort start, byte registers, ref byte[] Mesaj)
        {
            byte[] CRCBytes = new byte[2];
            Mesaj[0] = Adres;
            Mesaj[1] = type;
            Mesaj[2] = (byte)(start >> 8);
            Mesaj[3] = (byte)start;
            Mesaj[4] = 0;
            Mesaj[5] = registers;
            GetCRC(Mesaj, ref CRCBytes);
            Mesaj[Mesaj.Length - 2] = CRCBytes[0];
            Mesaj[Mesaj.Length - 1] = CRCBytes[1];
        }

        /// <summary>
        /// Sets only bytes 0 to 3 and the CRC, so the caller must place bytes 4 and 5 before
        /// calling, because the CRC covers them.
        /// </summary>
        private void BuildMesaj_WriteSettings(byte Adres, byte type, ushort start, byte registers, ref byte[] Mesaj)
        {
            byte[] CRCBytes = new byte[2];
            Mesaj[0] = Adres;
            Mesaj[1] = type;
            Mesaj[2] = (byte)(start >> 8);
            Mesaj[3] = (byte)start;
            GetCRC(Mesaj, ref CRCBytes);
            Mesaj[Mesaj.Length - 2] = CRCBytes[0];
            Mesaj[Mesaj.Length - 1] = CRCBytes[1];
        }

        private bool CheckResponse(byte[] response)
        {
            byte[] CRCBytesIN = new byte[2];
            GetCRC(response, ref CRCBytesIN);
            // Only the CRC is compared; the address and function bytes of the reply are not
            // examined.
            if (CRCBytesIN[0] == response[response.Length - 2] && CRCBytesIN[1] == response[response.Length - 1])
                return true;
            return false;
        }

        private void GetResponse(ref byte[] response)
        {
            // Reads exactly response.Length bytes, and each ReadByte waits up to ReadTimeout. A
            // shorter reply, such as a 5-byte Modbus exception reply, therefore ends in a
            // TimeoutException that the callers catch.
            for (int i = 0; i < response.Length; i++)
            {
                response[i] = (byte)sp.ReadByte();
            }
        } 

        //SETTINGS SECTION

        public bool SendFc6(byte Adres, ushort start, byte registers, ushort value)
        {
            uiDispatcher.Invoke(new Action(() => { ci = Thread.CurrentThread.CurrentUICulture; rm = new ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm); }));

            if (sp.IsOpen)
            {
                // Leftover bytes from an earlier exchange would otherwise shift the fixed-length
                // response read.
                sp.DiscardOutBuffer();
                sp.DiscardInBuffer();
                // Function 6 writes one register whatever the count: address, function,
                // register and value, plus the CRC, 8 bytes, which the reply echoes.
                byte[] Message = new byte[8];
                byte[] response = new byte[8];
                // Value high byte first, placed before BuildMesaj_WriteSettings computes the CRC
                // over it.
                Message[4] = (byte)(value >> 8);
                Message[5] = (byte)value;
                BuildMesaj_WriteSettings(Adres, 6, start, registers, ref Message);
                try
                {
                    sp.Write(Message, 0, Message.Length);
                    GetResponse(ref response);
                }
                catch (Exception e)
                {
                    modbusStatus = rm.GetString("msgModbusWrite1", ci) + e.Message;
                    statusColor = Brushes.DarkRed;
                    return false;
                }
                if (CheckResponse(response))
                {
                    modbusStatus = rm.GetString("msgModbusWrite2", ci);
                    statusColor = Brushes.DarkGreen;
                    return true;
                }
                else
                {
                    modbusStatus = rm.GetString("msgModbusWrite3", ci);
                    statusColor = Brushes.DarkRed;
                    return false;
                }
            }
            else
            {
                modbusStatus = rm.GetString("msgModbusWrite4", ci);
                statusColor = Brushes.DarkRed;
                return false;
            }
        }

        public bool SendFc3_DefaultSettings(byte Adres, ushort start, byte registers, ref ushort[] values)
        {
            uiDispatcher.Invoke(new Action(() => { ci = Thread.CurrentThread.CurrentUICulture; rm = new ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm); }));

            if (sp.IsOpen)
            {
                sp.DiscardOutBuffer();
                sp.DiscardInBuffer();
                byte[] Message = new byte[8];
                // Reply is address, function, byte count, 2 bytes per register, then 2 CRC bytes,
                // so 2 registers give 9 bytes.
                byte[] response = new byte[5 + 2 * registers];
                BuildMesaj_DefaultSettings(Adres, 3, start, registers, ref Message);
                try
                {
                    sp.Write(Message, 0, Message.Length);
                    GetResponse(ref response);
                }
                catch (Exception e)
                {
                    modbusStatus = rm.GetString("msgModbusRead1", ci) + e.Message;
                    statusColor = Brushes.DarkRed;
                    return false;
                }
                if (CheckResponse(response))
                {
                    // Loop runs once per requested register, so values must hold at least that
                    // many. Example: data bytes 0x01 0x2C at indexes 3 and 4 give values[0] =
                    // 0x012C.
                    for (int i = 0; i < (response.Length - 5) / 2; i++)
                    {
                        values[i] = response[2 * i + 3];
                        values[i] <<= 8;
                        values[i] += response[2 * i + 4];
                    }
                    modbusStatus = rm.GetString("msgModbusRead2", ci);
                    statusColor = Brushes.DarkGreen;
                    return true;
                }
                else
                {
                    modbusStatus = rm.GetString("msgModbusRead3", ci);
                    statusColor = Brushes.DarkRed;
                    return false;
                }
            }
            else
            {
                modbusStatus = rm.GetString("msgModbusRead4", ci);
                statusColor = Brushes.DarkRed;
                return false;
            }
        }
    }
}
