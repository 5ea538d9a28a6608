/*
 * Adds or edits one SYSCONFIG row through the SqlSugar client. The id constructor loads the row
 * and fills the text boxes, including the hidden ID box. On submit, that hidden ID decides the
 * path: empty means insert a new row, otherwise update the stored row. The form stays open after
 * either save.
 */
using ConverterSetting.Entity;
using DevExpress.XtraEditors;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ConverterSetting
{
    public partial class EditSysConfigForm : XtraForm
    {
        /// <summary>
        /// Field initializers run before the constructors, so the client exists before the id
        /// constructor queries with it.
        /// </summary>
        private ISqlSugarClient sugarClient = Program.GetService<ISqlSugarClient>();
        public EditSysConfigForm()
        {
            
            InitializeComponent();
        }

        public EditSysConfigForm(string id) :this()
        {
            // With no id the boxes stay blank, so submit takes the insert path.
            if(id  == null)
            {
                return;
            }

            // Blocks on the query's result. When no row matches, the boxes stay empty and a later
            // submit inserts.
            List<SYSCONFIG> list = sugarClient.Queryable<SYSCONFIG>().Where(x => x.id == id).ToListAsync().Result;

            if (list != null && list.Count > 0)
            {
                var model = list.FirstOrDefault();
                Id_val.Text = model.id;
                name_val.Text = model.name;
                code_val.Text = model.code;
                value.Text = model.value;
            }
            
        }

        private void EditSysConfigForm_Load(object sender, EventArgs e)
        {

        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_submit_Click(object sender, EventArgs e)
        {
            SYSCONFIG model = new SYSCONFIG();
            model.id = Id_val.Text;
            // An empty hidden ID marks a new record.
            if (string.IsNullOrEmpty(model.id))
            {
                model.name = name_val.Text;
                model.code = code_val.Text;
                model.value = value.Text;
                // Success is reported only when at least one row was affected; otherwise nothing
                // is shown.
                int i = sugarClient.Insertable(model).ExecuteCommand();
                if (i > 0)
                {
                    XtraMessageBox.Show("添加成功", "连接提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // The stored row is updated, so the columns this form does not show keep their
                // values.
                model = sugarClient.Queryable<SYSCONFIG>().First(x => x.id == Id_val.Text) ?? model;
                model.name = name_val.Text;
                model.code = code_val.Text;
                model.value = value.Text;
                // If the row was not found, the new model with only id set is written.
                int i = sugarClient.Updateable(model).ExecuteCommand();
                if(i > 0)
                {
                    XtraMessageBox.Show("编辑成功", "连接提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
    }
}
