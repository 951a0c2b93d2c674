/*
 * Fills an about dialog from the executing assembly's attributes when it is built: the caption and
 * product label get the title, and the version label gets the assembly version. The title falls
 * back to the assembly's file name when there is no title attribute or its title is empty. The OK
 * button closes the dialog.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace IrProgrammer
{
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            this.Text = String.Format("关于 {0}", AssemblyTitle);
            this.labelProductName.Text = AssemblyTitle;
            this.labelVersion.Text = String.Format("版本 {0}", AssemblyVersion);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 程序集特性访问器

        public string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // An empty title goes on to the file-name fallback below, just like a missing
                    // attribute.
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }
        #endregion
    }
}
