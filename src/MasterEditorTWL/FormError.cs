/*
 * Shows check results in two read-only grids, errors above and warnings below. Each row is the
 * four strings that RCMrcError.getAll returns: name, begin offset, end offset and cause. Callers
 * fill the grids with setGridError and setGridWarn, or with the overload methods that merge two
 * lists, and switch label and header text with changeJapanese or changeEnglish. The isJapanese
 * flag given to the fill methods picks only the language of the row contents, so the caller must
 * keep it in step with the language of the headers. Each fill call clears its grid first, so the
 * last call wins.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MasterEditorTWL
{
    public class FormError : Form
    {
        /// <summary>
        /// Public, like gridWarn, so code outside the form can reach the rows directly as well as
        /// through the fill methods.
        /// </summary>
        public System.Windows.Forms.DataGridView gridError;
        private System.Windows.Forms.Label labError;
        public System.Windows.Forms.DataGridView gridWarn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWarnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWarnBegin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWarnEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWarnCause;
        private System.Windows.Forms.Label labWarn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colErrorName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colErrorBegin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colErrorEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colErrorCause;
        private System.Windows.Forms.Button butClose;
        /// <summary>
        /// Nothing in InitializeComponent assigns this, so it stays null and Dispose's null check
        /// skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public FormError()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Owned components are released only on an explicit dispose; the finally makes sure
        /// base.Dispose still runs if components.Dispose throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so the grids do not
        /// lay out again after each column or property change. Name takes 150 pixels and begin and
        /// end take 60 each, so the Fill cause column gets what remains of the 661-pixel grid,
        /// about 391 pixels less borders.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridError = new System.Windows.Forms.DataGridView();
            this.colErrorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colErrorBegin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colErrorEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colErrorCause = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labError = new System.Windows.Forms.Label();
            this.gridWarn = new System.Windows.Forms.DataGridView();
            this.colWarnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWarnBegin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWarnEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWarnCause = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labWarn = new System.Windows.Forms.Label();
            this.butClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridWarn)).BeginInit();
            this.SuspendLayout();
            // 
            // gridError
            // 
            this.gridError.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridError.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridError.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colErrorName,
            this.colErrorBegin,
            this.colErrorEnd,
            this.colErrorCause});
            this.gridError.GridColor = System.Drawing.SystemColors.Control;
            this.gridError.Location = new System.Drawing.Point(28, 36);
            this.gridError.Name = "gridError";
            this.gridError.ReadOnly = true;
            this.gridError.RowHeadersVisible = false;
            this.gridError.RowTemplate.Height = 21;
            this.gridError.Size = new System.Drawing.Size(661, 172);
            this.gridError.TabIndex = 0;
            // 
            // colErrorName
            // 
            this.colErrorName.HeaderText = "項目名";
            this.colErrorName.Name = "colErrorName";
            this.colErrorName.ReadOnly = true;
            this.colErrorName.Width = 150;
            // 
            // colErrorBegin
            // 
            this.colErrorBegin.HeaderText = "開始";
            this.colErrorBegin.Name = "colErrorBegin";
            this.colErrorBegin.ReadOnly = true;
            this.colErrorBegin.Width = 60;
            // 
            // colErrorEnd
            // 
            this.colErrorEnd.HeaderText = "終了";
            this.colErrorEnd.Name = "colErrorEnd";
            this.colErrorEnd.ReadOnly = true;
            this.colErrorEnd.Width = 60;
            // 
            // colErrorCause
            // 
            this.colErrorCause.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colErrorCause.HeaderText = "要因";
            this.colErrorCause.Name = "colErrorCause";
            this.colErrorCause.ReadOnly = true;
            // 
            // labError
            // 
            this.labError.AutoSize = true;
            this.labError.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labError.Location = new System.Drawing.Point(26, 21);
            this.labError.Name = "labError";
            this.labError.Size = new System.Drawing.Size(137, 12);
            this.labError.TabIndex = 1;
            this.labError.Text = "エラー(必ず修正してください)";
            // 
            // gridWarn
            // 
            this.gridWarn.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridWarn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridWarn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWarnName,
            this.colWarnBegin,
            this.colWarnEnd,
            this.colWarnCause});
            this.gridWarn.GridColor = System.Drawing.SystemColors.Control;
            this.gridWarn.Location = new System.Drawing.Point(28, 245);
            this.gridWarn.Name = "gridWarn";
            this.gridWarn.ReadOnly = true;
            this.gridWarn.RowHeadersVisible = false;
            this.gridWarn.RowTemplate.Height = 21;
            this.gridWarn.Size = new System.Drawing.Size(661, 172);
            this.gridWarn.TabIndex = 2;
            // 
            // colWarnName
            // 
            this.colWarnName.HeaderText = "項目名";
            this.colWarnName.Name = "colWarnName";
            this.colWarnName.ReadOnly = true;
            this.colWarnName.Width = 150;
            // 
            // colWarnBegin
            // 
            this.colWarnBegin.HeaderText = "開始";
            this.colWarnBegin.Name = "colWarnBegin";
            this.colWarnBegin.ReadOnly = true;
            this.colWarnBegin.Width = 60;
            // 
            // colWarnEnd
            // 
            this.colWarnEnd.HeaderText = "終了";
            this.colWarnEnd.Name = "colWarnEnd";
            this.colWarnEnd.ReadOnly = true;
            this.colWarnEnd.Width = 60;
            // 
            // colWarnCause
            // 
            this.colWarnCause.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colWarnCause.HeaderText = "要因";
            this.colWarnCause.Name = "colWarnCause";
            this.colWarnCause.ReadOnly = true;
            // 
            // labWarn
            // 
            this.labWarn.AutoSize = true;
            this.labWarn.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labWarn.Location = new System.Drawing.Point(26, 230);
            this.labWarn.Name = "labWarn";
            this.labWarn.Size = new System.Drawing.Size(331, 12);
            this.labWarn.TabIndex = 3;
            this.labWarn.Text = "警告(修正は必須ではありませんが情報に誤りがないかご確認ください)";
            // 
            // butClose
            // 
            this.butClose.Location = new System.Drawing.Point(557, 429);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(132, 23);
            this.butClose.TabIndex = 4;
            this.butClose.Text = "閉じる";
            this.butClose.UseVisualStyleBackColor = true;
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // FormError
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 464);
            this.Controls.Add(this.butClose);
            this.Controls.Add(this.labWarn);
            this.Controls.Add(this.gridWarn);
            this.Controls.Add(this.labError);
            this.Controls.Add(this.gridError);
            this.Name = "FormError";
            this.Text = "Error Information";
            ((System.ComponentModel.ISupportInitialize)(this.gridError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridWarn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// エラー表示画面にエラーを表示するメソッド。
        /// </summary>
        /// <param name="list">エラー情報を格納したﾘｽﾄ</param>
        /// <param name="isJapanese">true:日本語 false:英語</param>
        public void setGridError(List<RCMrcError> list, Boolean isJapanese)
        {
            // Clearing first makes repeated calls replace the rows rather than append to them; a
            // null list leaves the grid empty.
            gridError.Rows.Clear();
            if (list != null)
            {
                foreach (RCMrcError err in list)
                {
                    // getAll returns the cells in column order, with begin and end already
                    // formatted as hex, for example 26 becomes "0x1A".
                    gridError.Rows.Add(err.getAll(isJapanese));
                }
            }

        }

        /// <summary>
        /// 警告表示画面にエラー詳細を表示するメソッド。
        /// </summary>
        /// <param name="list">エラー情報を格納したﾘｽﾄ</param>
        /// <param name="isJapanese">true:日本語 false:英語</param>
        public void setGridWarn(List<RCMrcError> list, Boolean isJapanese)
        {
            gridWarn.Rows.Clear();
            if (list != null)
            {
                foreach (RCMrcError err in list)
                {
                    gridWarn.Rows.Add(err.getAll(isJapanese));
                }
            }
        }

        /// <summary>
        /// エラー表示画面Overload用
        /// </summary>
        /// <param name="listLo">外部txt</param>
        /// <param name="listHi">解析用Excel</param>
        /// <param name="isJapanese">true:日本語 false:英語</param>
        public void overloadGridError(List<RCMrcError> listLo, List<RCMrcError> listHi, Boolean isJapanese)
        {
            // From listLo, only entries whose EnableModify is false are added, and they come
            // first; every listHi entry is then appended unfiltered. For example, a listLo of 3
            // with one modifiable entry plus a listHi of 2 gives 4 rows.
            gridError.Rows.Clear();
            if (listLo != null)
            {
                foreach (RCMrcError loErr in listLo)
                {
                    if (loErr.EnableModify == false)
                        gridError.Rows.Add(loErr.getAll(isJapanese));
                }
            }
            if (listHi != null)
            {
                foreach (RCMrcError hiErr in listHi)
                {
                    gridError.Rows.Add(hiErr.getAll(isJapanese));
                }
            }

        }

        /// <summary>
        /// 警告表示画面Overload用
        /// </summary>
        /// <param name="listLo">外部txt</param>
        /// <param name="listHi">解析用Excel</param>
        /// <param name="isJapanese">true:日本語 false:英語</param>
        public void overloadGridWarn(List<RCMrcError> listLo, List<RCMrcError> listHi, Boolean isJapanese)
        {
            // Same merge rule as overloadGridError, applied to the warning grid.
            gridWarn.Rows.Clear();
            if (listLo != null)
            {
                foreach (RCMrcError loErr in listLo)
                {
                    if (loErr.EnableModify == false)
                        gridWarn.Rows.Add(loErr.getAll(isJapanese));
                }
            }
            if (listHi != null)
            {
                foreach (RCMrcError hiErr in listHi)
                {
                    gridWarn.Rows.Add(hiErr.getAll(isJapanese));

                }
            }
        }


        /// <summary>
        /// Sets only labels, headers and the button text; rows already in the grids keep their
        /// language until a fill method runs again.
        /// </summary>
        public void changeJapanese()
        {
            labError.Text = "エラー(必ず修正してください。)";
            colErrorName.HeaderText = "項目名";
            colErrorBegin.HeaderText = "開始";
            colErrorEnd.HeaderText = "終了";
            colErrorCause.HeaderText = "要因";

            labWarn.Text = "警告(修正は必須ではありませんが情報に誤りがないかご確認ください。)";
            colWarnName.HeaderText = "項目名";
            colWarnBegin.HeaderText = "開始";
            colWarnEnd.HeaderText = "終了";
            colWarnCause.HeaderText = "要因";

            butClose.Text = "閉じる";

        }

        /// <summary>
        /// English counterpart of changeJapanese; it also leaves existing rows untouched.
        /// </summary>
        public void changeEnglish()
        {
            labError.Text = "Error Information(Modification is necessary.)";
            colErrorName.HeaderText = "Name";
            colErrorBegin.HeaderText = "Begin";
            colErrorEnd.HeaderText = "End";
            colErrorCause.HeaderText = "Reason";

            labWarn.Text = "Warning(Modification is not necessary. Please check validity of these information.)";
            colWarnName.HeaderText = "Name";
            colWarnBegin.HeaderText = "Begin";
            colWarnEnd.HeaderText = "End";
            colWarnCause.HeaderText = "Reason";

            butClose.Text = "Close window";
        }

        /// <summary>
        /// Closes the form only; the grids are not cleared.
        /// </summary>
        private void butClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
