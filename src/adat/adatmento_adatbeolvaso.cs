/*
 * Stores and restores the states of form controls in the current user's registry. adatbeolvasó and
 * adatmentő read and write one named value under a per-game subkey and create that key if it is
 * missing. The two deep methods walk a control tree recursively and load or save checkboxes, radio
 * buttons, numeric boxes, text boxes, combo boxes and tab controls under each control's Name.
 * Loading passes the control's current state as the default, so a value that was never saved
 * leaves the control unchanged.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;

namespace adat
{
    class adatmento_adatbeolvaso
    {
        /// <summary>
        /// The deep methods also pass this name as the game subkey, so control values live under a
        /// key that repeats it, and controls with equal Names share one stored value.
        /// </summary>
        static string játéknév = "hurra";
        
        public static string adatbeolvasó(string játék, string adatnév, string alapérték)
        {
            // The key is created only if opening fails, so the first read for a new game creates
            // an empty key and GetValue returns alapérték.
            RegistryKey regkulcs = Registry.CurrentUser.OpenSubKey(@"software\cyveno\" + játéknév + "\\" + játék);
            if (regkulcs == null)
            {
                regkulcs = Registry.CurrentUser.CreateSubKey(@"software\cyveno\" + játéknév + "\\" + játék);
            }

            // Every kind of value comes back as text. Booleans and decimals written through
            // adatmentő are stored in string form and converted back by the callers, so "True"
            // becomes true.
            string érték = regkulcs.GetValue(adatnév, alapérték).ToString();
            regkulcs.Close();
            return érték;
        }

        public static void adatmentő(string játék, string adatnév, object érték)
        {
            RegistryKey regkulcs = Registry.CurrentUser.CreateSubKey(@"software\cyveno\" + játéknév + "\\" + játék);
            regkulcs.SetValue(adatnév, érték);
            regkulcs.Close();
        }

        public static void mélységi_beállításbeolvasás(Control c)
        {
            for (int i = 0; i < c.Controls.Count; i++)
            {
                if (c.Controls[i] is CheckBox)
                    ((CheckBox)c.Controls[i]).Checked = Convert.ToBoolean(adatbeolvasó(játéknév, ((CheckBox)c.Controls[i]).Name, ((CheckBox)c.Controls[i]).Checked.ToString()));
                if (c.Controls[i] is NumericUpDown)
                {
                    decimal érték = Convert.ToDecimal(adatbeolvasó(játéknév, c.Controls[i].Name, ((NumericUpDown)c.Controls[i]).Value.ToString()));
                    // Setting Value outside Minimum..Maximum throws, so the range is widened
                    // first. With Maximum 10 and a stored 15, Maximum becomes 15 and Value becomes
                    // 15.
                    if (((NumericUpDown)c.Controls[i]).Minimum > érték)
                        ((NumericUpDown)c.Controls[i]).Minimum = érték;
                    if (((NumericUpDown)c.Controls[i]).Maximum < érték)
                        ((NumericUpDown)c.Controls[i]).Maximum = érték;
                    ((NumericUpDown)c.Controls[i]).Value = érték;
                }
                if (c.Controls[i] is TextBox)
                {
                    TextBox txt = (TextBox)c.Controls[i];
                    // Text boxes without a name are skipped when loading.
                    if (txt.Name != "")
                        txt.Text = adatbeolvasó(játéknév, txt.Name, txt.Text);
                }

                if (c.Controls[i] is RadioButton)
                    ((RadioButton)c.Controls[i]).Checked = Convert.ToBoolean(adatbeolvasó(játéknév, ((RadioButton)c.Controls[i]).Name, ((RadioButton)c.Controls[i]).Checked.ToString()));

                if (c.Controls[i] is ComboBox)
                {
                    string adat = adatbeolvasó(játéknév, c.Controls[i].Name, ((ComboBox)c.Controls[i]).Text);
                    // FindString picks the first item that starts with the stored text, ignoring
                    // case, so "Kis" would select "Kisebb". If nothing matches, it returns -1 and
                    // the selection stays as it is.
                    int index = ((ComboBox)c.Controls[i]).FindString(adat);
                    if (index > -1)
                        ((ComboBox)c.Controls[i]).SelectedIndex = index;
                }

                if (c.Controls[i] is TabControl)
                {
                    int index = Convert.ToInt16(adatbeolvasó(játéknév, c.Controls[i].Name, ((TabControl)c.Controls[i]).SelectedIndex.ToString()));
                    ((TabControl)c.Controls[i]).SelectedIndex = index;
                }

                // The walk does not go into a NumericUpDown, because its inner edit box is itself
                // a TextBox and would otherwise be handled as a separate, unnamed control.
                if (c.Controls[i].HasChildren && !(c.Controls[i] is NumericUpDown))
                    mélységi_beállításbeolvasás(c.Controls[i]);
            }
        }
        /// <summary>
        /// Mirrors the load walk, using the same control kinds and names so that values saved here
        /// are found on load. Unlike loading, text boxes without a name are also written, under an
        /// empty value name.
        /// </summary>
        public static void mélységi_beállításmentés(Control c)
        {
            for (int i = 0; i < c.Controls.Count; i++)
            {
                if (c.Controls[i] is CheckBox)
                    adatmentő(játéknév, c.Controls[i].Name, ((CheckBox)c.Controls[i]).Checked);
                if (c.Controls[i] is TextBox)
                    adatmentő(játéknév, c.Controls[i].Name, ((TextBox)c.Controls[i]).Text);
                if (c.Controls[i] is RadioButton)
                    adatmentő(játéknév, c.Controls[i].Name, ((RadioButton)c.Controls[i]).Checked);
                if (c.Controls[i] is NumericUpDown)
                {
                    decimal szám = ((NumericUpDown)c.Controls[i]).Value;
                    adatmentő(játéknév, c.Controls[i].Name, szám);
                }
                if (c.Controls[i] is ComboBox)
                    adatmentő(játéknév, c.Controls[i].Name, ((ComboBox)c.Controls[i]).Text);

                if (c.Controls[i] is TabControl)
                    adatmentő(játéknév, c.Controls[i].Name, ((TabControl)c.Controls[i]).SelectedIndex);

                if (c.Controls[i].HasChildren && !(c.Controls[i] is NumericUpDown))
                    mélységi_beállításmentés(c.Controls[i]);
            }
        }

    }
}
