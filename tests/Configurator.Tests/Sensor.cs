using System;
using System.Globalization;
using System.Threading;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Configurator.Tests
{
    /// <summary>
    /// One started Form1 on the stand-in sensor (fresh memory from sensor.txt) for each test.
    /// </summary>
    public abstract class Sensor : IDisposable
    {
        protected readonly Form1 Form;

        protected Sensor()
        {
            // Form1 opens config\... relative to the working folder, as next to the exe.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Numbers as this machine writes them: a point before the decimals.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Form = new Form1();
            Form.Show();
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }

        protected T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        protected string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        protected void Set(string name, string text)
        {
            Get<Control>(name).Text = text;
        }

        /// <summary>Clicks a control through the Click event that InitializeComponent wires.</summary>
        protected void Click(string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Get<Control>(name), new object[] { EventArgs.Empty });
        }

        /// <summary>A word of the sensor's memory, read back through ECI3.</summary>
        protected static int Word(int address)
        {
            ECI3.ResetBypass();
            Assert.True(ECI3.ReadDaten(address, 2));
            return ECI3.CommBuffer[0] + ECI3.CommBuffer[1] * 256;
        }

        /// <summary>The address that the pointer table holds for a module number.</summary>
        protected static int Module(int number)
        {
            return Word(0x1000 + number * 2);
        }
    }
}
