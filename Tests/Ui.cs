using System;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;

namespace MES.Tests
{
    /// <summary>Reaches a screen's designer fields and acts on its controls as a user would.</summary>
    public static class Ui
    {
        public const string Db = "Server=127.0.0.1;Port=3306;Database=MESDB;User ID=mes;Password=mes";

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>A click on the control (TButton raises ButtonClick from it).</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Types the text into the control's text box and presses Enter there.</summary>
        public static void Type(Control control, string text)
        {
            TextBox box = (TextBox)control.Controls[0];
            box.Text = text;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        /// <summary>The first column of the first row the query gives, or null.</summary>
        public static object Scalar(string sql, params object[] values)
        {
            using (MySqlConnection con = new MySqlConnection(Db))
            using (MySqlCommand cmd = new MySqlCommand(sql, con))
            {
                con.Open();
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }
    }
}
