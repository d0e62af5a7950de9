/*
 * Drives a Windows Forms form through reflection by reading and writing its non-public fields and
 * calling its handlers directly, then pumps the message loop so queued UI work runs; a separate
 * helper runs one parameterized database query.
 */
using System;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;

namespace Program.Tests
{
    // Reaches a form's private controls and handlers the way its designer wires them, and reads the database.
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object form, string name)
        {
            // Walks up the base types because a derived type's GetField does not return private
            // fields declared in a base class.
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        public static void Set(object form, string name, object value)
        {
            // Looks only in the form's own type, not its bases.
            form.GetType().GetField(name, Any).SetValue(form, value);
        }

        public static void Raise(object form, string handler, object e = null)
        {
            // The handler receives the form as sender, and EventArgs.Empty when no argument is
            // given.
            form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { form, e ?? EventArgs.Empty });
            Application.DoEvents();
        }

        public static void Show(Form form)
        {
            form.Show();
            Application.DoEvents();
        }

        public static object Scalar(string database, string sql, params object[] values)
        {
            using (var cn = new MySqlConnection(ConfigurationManager.AppSettings["SqlServerStandIn"] + ";Database=" + database))
            {
                cn.Open();
                var cmd = new MySqlCommand(sql, cn);
                // Binds values by position, so ("x", 5) becomes @p0="x" and @p1=5.
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }
    }
}
