using FTD2XX_NET;
using System;
using System.IO;

namespace Configurator
{
    /// <summary>
    /// The ECI3 interface: an FTDI adapter with the sensor's serial line and the bypass line
    /// (DTR). A frame is the command, the address and the length, each word low byte first, then
    /// a write's data. The sensor answers an acknowledge byte, then a read's data.
    /// </summary>
    static class ECI3
    {
        const byte Ack = 0x06;
        const byte Lesen = (byte)'R';
        const byte Schreiben = (byte)'W';
        const byte Start = (byte)'S';
        const byte KommMode = (byte)'C';

        /// <summary>
        /// Data of the last read and of the next write. Room for a 256-byte read and a 100-row
        /// table with its header (8 + 100 * 4 bytes).
        /// </summary>
        public static byte[] CommBuffer = new byte[512];

        static FTDI Device = new FTDI();

        /// <summary>Opens the first FTDI device; false when there is none.</summary>
        public static bool Open()
        {
            Device = new FTDI();
            if (Device.OpenByIndex(0) != FTDI.FT_STATUS.FT_OK) return false;
            // A sensor that does not answer must not block a read for ever.
            return Device.SetTimeouts(500, 500) == FTDI.FT_STATUS.FT_OK;
        }

        public static bool SetCommMode()
        {
            return Senden(KommMode, 0, 0, 0);
        }

        /// <summary>Starts the sensor's code at Adresse.</summary>
        public static bool NeuerStart(int Adresse)
        {
            return Senden(Start, Adresse, 0, 0);
        }

        /// <summary>Reads Laenge bytes from Adresse into CommBuffer[0..Laenge-1].</summary>
        public static bool ReadDaten(int Adresse, int Laenge)
        {
            UInt32 Gelesen = 0;
            return Senden(Lesen, Adresse, Laenge, 0)
                && Device.Read(CommBuffer, (UInt32)Laenge, ref Gelesen) == FTDI.FT_STATUS.FT_OK
                && Gelesen == Laenge;
        }

        /// <summary>Writes CommBuffer[0..Laenge-1] to Adresse.</summary>
        public static bool Write(int Adresse, int Laenge)
        {
            return Senden(Schreiben, Adresse, Laenge, Laenge);
        }

        public static bool SetBypass()
        {
            return Device.SetDTR(true) == FTDI.FT_STATUS.FT_OK;
        }

        public static bool ResetBypass()
        {
            return Device.SetDTR(false) == FTDI.FT_STATUS.FT_OK;
        }

        /// <summary>
        /// Writes a TI-TXT file: "@hhhh" sets the address, each line of hex bytes is written
        /// there and the address moves on, "q" ends. True when every write was acknowledged.
        /// </summary>
        public static bool FileSchreiben(StreamReader file)
        {
            int Adresse = 0;
            string Zeile;
            while ((Zeile = file.ReadLine()) != null)
            {
                Zeile = Zeile.Trim();
                if (Zeile == "q") break;
                if (Zeile.StartsWith("@"))
                {
                    Adresse = Convert.ToInt32(Zeile.Substring(1), 16);
                    continue;
                }
                string[] Werte = Zeile.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (Werte.Length == 0) continue;
                for (int i = 0; i < Werte.Length; i++) CommBuffer[i] = Convert.ToByte(Werte[i], 16);
                if (!Write(Adresse, Werte.Length)) return false;
                Adresse += Werte.Length;
            }
            return true;
        }

        /// <summary>
        /// Sends one frame with the first Datenlaenge bytes of CommBuffer and waits for the
        /// acknowledge.
        /// </summary>
        static bool Senden(byte Befehl, int Adresse, int Laenge, int Datenlaenge)
        {
            byte[] Rahmen = new byte[5 + Datenlaenge];
            Rahmen[0] = Befehl;
            Rahmen[1] = (byte)(Adresse & 0xFF);
            Rahmen[2] = (byte)((Adresse >> 8) & 0xFF);
            Rahmen[3] = (byte)(Laenge & 0xFF);
            Rahmen[4] = (byte)((Laenge >> 8) & 0xFF);
            Array.Copy(CommBuffer, 0, Rahmen, 5, Datenlaenge);

            UInt32 Geschrieben = 0;
            UInt32 Gelesen = 0;
            byte[] Antwort = new byte[1];
            return Device.Write(Rahmen, Rahmen.Length, ref Geschrieben) == FTDI.FT_STATUS.FT_OK
                && Geschrieben == Rahmen.Length
                && Device.Read(Antwort, 1, ref Gelesen) == FTDI.FT_STATUS.FT_OK
                && Gelesen == 1
                && Antwort[0] == Ack;
        }
    }
}
