// STAND-IN: replaces FTDI's managed D2XX wrapper (FTD2XX_NET.dll) with only the members that
// Configurator's ECI3 class calls, under the same names and signatures, so that the real
// FTD2XX_NET.dll can take its place on a PC with the ECI3 interface. It also stands in for the
// sensor at the far end of the cable: 64 KiB of memory, filled with 0xFF and loaded from
// sensor.txt (TI-TXT) in the program's folder when device 0 is opened. The sensor answers ECI3's
// frames (command, address and length low byte first, then a write's data) with an acknowledge
// byte and, for a read, the data. It gives no answer while the bypass line (DTR) is set, and it
// runs no code: a start is only acknowledged.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS
        {
            FT_OK = 0,
            FT_DEVICE_NOT_FOUND = 2,
            FT_DEVICE_NOT_OPENED = 3
        }

        const byte Ack = 0x06;
        const byte Nak = 0x15;
        const byte Lesen = (byte)'R';
        const byte Schreiben = (byte)'W';
        const byte Start = (byte)'S';
        const byte KommMode = (byte)'C';

        byte[] Speicher;
        bool Bypass;
        readonly List<byte> Eingang = new List<byte>();
        readonly Queue<byte> Ausgang = new Queue<byte>();

        public FT_STATUS OpenByIndex(UInt32 index)
        {
            if (index != 0) return FT_STATUS.FT_DEVICE_NOT_FOUND;

            Speicher = new byte[0x10000];
            for (int i = 0; i < Speicher.Length; i++) Speicher[i] = 0xFF;

            // TI-TXT: "@hhhh" sets the address, the hex bytes of the following lines are stored
            // from there on, "q" ends the file.
            int Adresse = 0;
            foreach (string Zeile in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sensor.txt")))
            {
                string Text = Zeile.Trim();
                if (Text == "q") break;
                if (Text.StartsWith("@"))
                {
                    Adresse = int.Parse(Text.Substring(1), NumberStyles.HexNumber);
                    continue;
                }
                foreach (string Wert in Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    Speicher[Adresse++] = byte.Parse(Wert, NumberStyles.HexNumber);
                }
            }
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS SetTimeouts(UInt32 ReadTimeout, UInt32 WriteTimeout)
        {
            return Speicher == null ? FT_STATUS.FT_DEVICE_NOT_OPENED : FT_STATUS.FT_OK;
        }

        /// <summary>The bypass line: while it is set, the sensor hears no frame.</summary>
        public FT_STATUS SetDTR(bool Enable)
        {
            if (Speicher == null) return FT_STATUS.FT_DEVICE_NOT_OPENED;
            Bypass = Enable;
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// Takes bytes from the PC and lets the sensor answer each complete frame.
        /// </summary>
        public FT_STATUS Write(byte[] dataBuffer, Int32 numBytesToWrite, ref UInt32 numBytesWritten)
        {
            if (Speicher == null) return FT_STATUS.FT_DEVICE_NOT_OPENED;
            for (int i = 0; i < numBytesToWrite; i++) Eingang.Add(dataBuffer[i]);
            numBytesWritten = (UInt32)numBytesToWrite;

            while (Eingang.Count >= 5)
            {
                byte Befehl = Eingang[0];
                int Adresse = Eingang[1] + Eingang[2] * 256;
                int Laenge = Eingang[3] + Eingang[4] * 256;
                int Rahmen = (Befehl == Schreiben) ? 5 + Laenge : 5;
                if (Eingang.Count < Rahmen) break;

                byte[] Daten = Eingang.GetRange(5, Rahmen - 5).ToArray();
                Eingang.RemoveRange(0, Rahmen);
                if (!Bypass) Antworten(Befehl, Adresse, Laenge, Daten);
            }
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// Hands the sensor's answers to the PC; fewer bytes than asked for when no more came.
        /// </summary>
        public FT_STATUS Read(byte[] dataBuffer, UInt32 numBytesToRead, ref UInt32 numBytesRead)
        {
            if (Speicher == null) return FT_STATUS.FT_DEVICE_NOT_OPENED;
            numBytesRead = 0;
            while (numBytesRead < numBytesToRead && Ausgang.Count > 0)
            {
                dataBuffer[numBytesRead++] = Ausgang.Dequeue();
            }
            return FT_STATUS.FT_OK;
        }

        void Antworten(byte Befehl, int Adresse, int Laenge, byte[] Daten)
        {
            bool ImSpeicher = Adresse + Laenge <= Speicher.Length;
            if (Befehl == Lesen && ImSpeicher)
            {
                Ausgang.Enqueue(Ack);
                for (int i = 0; i < Laenge; i++) Ausgang.Enqueue(Speicher[Adresse + i]);
            }
            else if (Befehl == Schreiben && ImSpeicher)
            {
                Array.Copy(Daten, 0, Speicher, Adresse, Laenge);
                Ausgang.Enqueue(Ack);
            }
            else if (Befehl == Start || Befehl == KommMode)
            {
                Ausgang.Enqueue(Ack);
            }
            else
            {
                Ausgang.Enqueue(Nak);
            }
        }
    }
}
