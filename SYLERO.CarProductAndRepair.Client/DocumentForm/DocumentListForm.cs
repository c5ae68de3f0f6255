/*
 * Shows document types and their documents in one tree and edits both. RefreshDocmentTree builds a
 * flat node list and hands it to TreeControl. It makes one node per type, keyed by its Id and
 * parented by its ParentId, plus one node per document keyed "typeId-docId" under its type.
 * Double-clicking a type opens DocumentDetailForm to add a document, and double-clicking a
 * document opens it for modifying. The context menu adds, renames or deletes types, and each
 * completed action rebuilds the tree. Types are held as DeviceType objects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Model;
using SYLERO.CarManager.Model.Enums;
using SYLERO.CarProductAndRepair.BLL.DocmentBlls;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Client.SystemForm;
using SYLERO.CarProductAndRepair.Model;
using TreeNode = SYLERO.CarManager.Model.TreeNode;

namespace SYLERO.CarProductAndRepair.Client.DocumentForm
{
    /// <summary>
    /// 文档树：右键管理文档类型，双击类型新增文档，双击文档查看、修改和下载
    /// </summary>
    public class DocumentListForm : Form
    {
        private readonly DocumentBll _docmentBll = new DocumentBll();
        private TreeControl treeControl_docment;

        public DocumentListForm()
        {
            InitializeComponent();
        }

        private void RefreshDocmentTree()
        {
            var types = _docmentBll.GetAllDocmentTypes();
            var nodes = new List<TreeNode>();
            // Type nodes use the plain Id as key, so child types and documents can point to them
            // through ParentId.
            types.ForEach(d => nodes.Add(new TreeNode { Id = d.Id.ToString(), Name = d.TypeName, ParentId = d.ParentId.ToString(), DataContent = d }));
            // One query per type fetches all of its documents with page size int.MaxValue; a
            // composite key such as "3-15" for document 15 in type 3 keeps document keys from
            // clashing with type keys such as "3".
            types.ForEach(d => _docmentBll.GetDocmentInfosByPage(1, int.MaxValue, new DocumentInfo { TypeId = d.Id }).ForEach(doc =>
                nodes.Add(new TreeNode { Id = string.Format("{0}-{1}", d.Id, doc.Id), Name = doc.Name, ParentId = d.Id.ToString(), DataContent = doc })));
            treeControl_docment.RefreshTree(nodes);
        }

        private void DocumentListForm_Load(object sender, EventArgs e)
        {
            RefreshDocmentTree();
        }

        private void treeControl_docment_TreeNodeDoubleClick(object obj, int type)
        {
            var form = new DocumentDetailForm();
            // The node's DataContent picks the mode: a DeviceType means add a document to that
            // type, a DocumentInfo means open that document, and any other object does nothing.
            var docType = obj as DeviceType;
            var doc = obj as DocumentInfo;
            if (docType != null)
            {
                form.ButtonFunc = BtnFunctionType.Add;
                form.CurrentDocType = docType;
            }
            else if (doc != null)
            {
                form.ButtonFunc = BtnFunctionType.Modify;
                form.Document = doc;
                // The type is rebuilt from the document's own TypeId and TypeName, so the detail
                // form gets it without another lookup.
                form.CurrentDocType = new DeviceType { Id = doc.TypeId, TypeName = doc.TypeName };
            }
            else return;
            form.ShowDialog();
            // Rebuilds after the dialog closes regardless of its result.
            RefreshDocmentTree();
        }

        /// <summary>
        /// 1:新增类型 2:修改类型 3:删除类型
        /// </summary>
        private void treeControl_docment_MenuItemClick(object obj, int type)
        {
            var selectedType = obj as DeviceType;
            switch (type)
            {
                case 1:
                case 2:
                    // Adding works with no selection, and the new type then becomes top-level with
                    // ParentId 0; renaming needs a selected type.
                    if (type == 2 && selectedType == null) return;
                    var form = new TypeEditForm();
                    form.Text = type == 1 ? "添加文档类型" : "修改文档类型";
                    form.Label_type = "文档类型名称";
                    if (type == 2) form.TypeName = selectedType.TypeName;
                    form.ShowDialog();
                    if (!form.IsButontOk) return;
                    // Add counts as success when AddDocmentType returns non-null. Modify keeps the
                    // selected type's Id and ParentId and changes only the name.
                    var ok = type == 1
                        ? _docmentBll.AddDocmentType(new DeviceType { TypeName = form.TypeName, ParentId = selectedType == null ? 0 : selectedType.Id }) != null
                        : _docmentBll.ModifyDocmentType(new DeviceType { Id = selectedType.Id, ParentId = selectedType.ParentId, TypeName = form.TypeName });
                    XtraMessageBox.Show(ok ? "保存成功" : "保存失败", "提示", MessageBoxButtons.OK);
                    break;
                case 3:
                    // Delete needs a selected type and a Yes confirmation.
                    if (selectedType == null || XtraMessageBox.Show("是否删除选中项？", "删除提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                    XtraMessageBox.Show(_docmentBll.DeleteDocmentTypes(new List<DeviceType> { selectedType }) ? "删除成功" : "删除失败", "提示", MessageBoxButtons.OK);
                    break;
                default:
                    return;
            }
            // Reached only after an add, modify or delete attempt; cancelled dialogs and unknown
            // menu codes return earlier without rebuilding.
            RefreshDocmentTree();
        }

        private void InitializeComponent()
        {
            this.treeControl_docment = new TreeControl();
            this.SuspendLayout();
            this.treeControl_docment.Dock = DockStyle.Fill;
            this.treeControl_docment.Header = "文档（右键管理类型，双击类型添加文档，双击文档查看）";
            this.treeControl_docment.IsEdite = true;
            this.treeControl_docment.TreeNodeDoubleClick += new TreeControl.TreeNodeDoubleClickHandel(this.treeControl_docment_TreeNodeDoubleClick);
            this.treeControl_docment.MenuItemClick += new TreeControl.MenuItemClickHandel(this.treeControl_docment_MenuItemClick);
            this.ClientSize = new System.Drawing.Size(500, 600);
            this.Controls.Add(this.treeControl_docment);
            this.Name = "DocumentListForm";
            this.Text = "文档";
            this.Load += new EventHandler(this.DocumentListForm_Load);
            this.ResumeLayout(false);
        }
    }
}
