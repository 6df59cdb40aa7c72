/*
 * Reads and writes device registers through the inherited Modbus layer. It uses Modbus TCP when
 * Data.tcpSettings.cnnTCP is set and the serial RTU functions otherwise. Every read fills the
 * public values array. ReadDefaultSettings also stores the words in wordRegs, keyed by the text of
 * 40000 plus the register address, while ReadBCD splits them into bytes. On the TCP path each
 * method retries inside a time window timed by one shared stopwatch.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace PelvoTo
{
    public class AncRWD : Modbus
    {
        /// <summary>
        /// Keys are the text of 40000 plus each register address; 124 is only the starting
        /// capacity, not a limit.
        /// </summary>
        public Dictionary<string, ushort> wordRegs = new Dictionary<string, ushort>(124);
        public byte[] bcdRegisters;
        public ushort[] values;
        private Stopwatch sw = new Stopwatch();
        /// <summary>
        /// Compared with &gt;, so the last attempt may begin just before 1000 ms and finish after
        /// it.
        /// </summary>
        private const long SORGU_BEKLEME_SURESI = 1000;

        public bool ReadDefaultSettings(ushort startAdres, byte recordCount)
        {
            // Dictionary.Add throws on a duplicate key, so without this clear a second read of the
            // same address would fail in the loop below; after a failed read the dictionary stays
            // empty.
            wordRegs.Clear(); //Çok önemliydi, unutma ama
            values = new ushort[recordCount];
            if (Data.tcpSettings.cnnTCP)
            {
                ushort transaction = 1;

                // The TCP request is retried until it succeeds or SORGU_BEKLEME_SURESI (1000 ms)
                // has passed; a read that never succeeded leaves values null and returns false.
                // Reset after the loop zeroes the shared stopwatch for the next call.
                sw.Start();
                while (!ReadHoldingRegister(transaction, Data.tcpSettings.slaveID_tcp, startAdres, recordCount, ref values))
                {
                    if (sw.ElapsedMilliseconds > SORGU_BEKLEME_SURESI) { break; }
                }
                sw.Reset();
                if (values == null) { return false; }
            }
            else
            {
                if (!SendFc3_DefaultSettings(Data.CnnSettings.slaveID, startAdres, recordCount, ref values))
                {
                    return false;
                }
            }

            // Example: startAdres 15 and recordCount 1 store values[0] under "40015".
            for (int i = 0; i < recordCount; i++) { wordRegs.Add((40000 + startAdres + i).ToString(), values[i]); }
            return true;
        }

        public bool ReadBCD(ushort startAdres, byte recordCount)
        {
            // Only the first recordCount * 2 bytes are written below; e.g. recordCount 3 at
            // startAdres 10 gives a 16-byte array with 6 bytes filled.
            bcdRegisters = new byte[(recordCount * 2) + startAdres];
            values = new ushort[recordCount];
            int k = 0;

            if (Data.tcpSettings.cnnTCP)
            {
                ushort transaction = 2;

                sw.Start();
                while (!ReadHoldingRegister(transaction, Data.tcpSettings.slaveID_tcp, startAdres, recordCount, ref values))
                {
                    if (sw.ElapsedMilliseconds > SORGU_BEKLEME_SURESI) { break; }
                }
                sw.Reset();
                if (values == null) { return false; }
            }
            else
            {
                if (!SendFc3_DefaultSettings(Data.CnnSettings.slaveID, startAdres, recordCount, ref values))
                {
                    return false;
                }
            }

            for (int i = 0; i < recordCount * 2; i += 2)
            {
                // High byte first: 0x1234 becomes 0x12 then 0x34.
                bcdRegisters[i] = (byte)(values[k] >> 8);
                bcdRegisters[i + 1] = (byte)values[k];
                k++;
            }
            return true;
        }

        public bool WriteRegisters(ushort setAdres, ushort value)
        {
            if (Data.tcpSettings.cnnTCP)
            {
                // On a little-endian machine GetBytes puts the low byte first, so reversing gives
                // high byte first, e.g. 0x1234 to {0x12, 0x34}.
                byte[] byteDeger = BitConverter.GetBytes(value);
                Array.Reverse(byteDeger);
                ushort transaction = 3;
                bool yazildi;

                // As with the reads, a write that never succeeded within the wait returns false.
                sw.Start();
                while (!(yazildi = WriteSingleRegister(transaction, Data.tcpSettings.slaveID_tcp, setAdres, byteDeger)))
                {
                    if (sw.ElapsedMilliseconds > SORGU_BEKLEME_SURESI) { break; }
                }
                sw.Reset();
                if (!yazildi) { return false; }
            }
            else
            {
                if (!SendFc6(Data.CnnSettings.slaveID, setAdres, 1, value))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
