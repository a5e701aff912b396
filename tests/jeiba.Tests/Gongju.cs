/*
 * Shared test helpers. Sta runs each test on its own STA thread, disposes leftover forms, and
 * rethrows any failure on the xUnit thread. Chuangkou builds an offline Form1 with given claims.
 * Get, Call and Click reach private fields, methods and buttons by reflection. Parallel runs are
 * off for the assembly because tests share working-directory files and Application.OpenForms.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace jeiba.Tests
{
    /// <summary>
    /// Test helpers: runs a test on an STA thread in the output folder, as the program runs, and
    /// reaches the forms' private controls and handlers.
    /// </summary>
    static class Gongju
    {
        public static void Sta(Action test)
        {
            Exception cuowu = null;
            Thread thread = new Thread(() =>
            {
                // The program reads and writes files by relative name, so each test thread works
                // in the output folder.
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
                try { test(); }
                catch (Exception ex) { cuowu = ex; }
                // Disposing every open form leaves none for the next test, whose OpenForms.Single
                // lookups would otherwise fail.
                foreach (Form fm in Application.OpenForms.Cast<Form>().ToList())
                    fm.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (cuowu != null)
                throw new Exception(cuowu.Message, cuowu);
        }

        /// <summary>Form1 shown offline, so that no update check runs.</summary>
        public static Form1 Chuangkou(string quanliyaoqiu = "")
        {
            Form1 fm = new Form1();
            Get<RadioButton>(fm, "radioButton2").Checked = true;
            fm.Show();
            // The text is set after Show, and DoEvents lets the handlers it triggers run before
            // the test proceeds.
            Get<RichTextBox>(fm, "richTextBox3").Text = quanliyaoqiu;
            Application.DoEvents();
            return fm;
        }

        public static T Get<T>(object obj, string name)
        {
            // A wrong name makes GetField return null, so GetValue throws NullReferenceException.
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
        }

        public static object Call(object obj, string name, params object[] args)
        {
            return obj.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(obj, args);
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
            // Pumps the messages the click queued, so its effects are visible on return.
            Application.DoEvents();
        }
    }
}
