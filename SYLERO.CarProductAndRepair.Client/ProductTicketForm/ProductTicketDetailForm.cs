/*
 * Edits a product ticket in a form: the left tree lists system types with their systems, and
 * double-clicking a system adds it to the ticket editor on the right. Save creates the ticket when
 * it has no Id yet, uploads any picked files over FTP, then modifies the stored record. Submit
 * checks the required fields, saves, raises the status to at least 2 and calls ChangeStatus. Print
 * fills a temporary copy of a Word template and prints it. The field _productTicketInfo is shared:
 * SetProductTicketInfo and Save assign it, and the print and upload paths read its Id, Company and
 * other fields and write file paths into it.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using SYLERO.CarManager.Common;
using SYLERO.CarManager.Common.Helpers;
using SYLERO.CarManager.Model;
using SYLERO.CarProductAndRepair.BLL.ProductTicketBlls;
using SYLERO.CarProductAndRepair.BLL.SystemBlls;
using SYLERO.CarProductAndRepair.Client.PublicControl;
using SYLERO.CarProductAndRepair.Model;
using Microsoft.Office.Interop.Word;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TreeNode = SYLERO.CarManager.Model.TreeNode;

namespace SYLERO.CarProductAndRepair.Client.ProductTicketForm
{
    public partial class ProductTicketDetailForm : Form
    {
        private BLL.SystemBlls.SystemTypeBLL _systemTypeBLL;
        private BLL.SystemBlls.SystemBll _systemBll;
        private ProductTicketBLL productTicketBLL;
        /// <summary>
        /// The ticket last passed in or saved; the upload methods build the remote folder from its
        /// Id and store the uploaded file paths on it.
        /// </summary>
        private ProductTicketInfo _productTicketInfo;
        public ProductTicketDetailForm()
        {
            InitializeComponent();
            _systemTypeBLL = new BLL.SystemBlls.SystemTypeBLL();
            _systemBll = new BLL.SystemBlls.SystemBll();
            productTicketBLL = new ProductTicketBLL();
            _productTicketInfo = new ProductTicketInfo();
            // The tree is loaded once here, so it shows the types and systems as they were when
            // the form opened.
            RefreshSystemInfoTree();
            StartPosition = FormStartPosition.CenterScreen;
        }
        public void SetProductTicketInfo(ProductTicketInfo productTicketInfo)
        {
            _productTicketInfo = productTicketInfo;
            productTicktekControl1.SetProductTicktek(productTicketInfo);
            // Status above 1 hides Save; above 2 also relabels the submit button. For example,
            // status 2 only hides Save, while status 3 does both.
            if (_productTicketInfo.CompletionStatus > 1)
                button_Save.Visible = false;
            if (_productTicketInfo.CompletionStatus > 2)
                button_Subimit.Text = "完成";
        }
        /// <summary>
        /// Builds a flat node list in two passes: first one node per type, then one node per system
        /// under its type. TreeControl links the nodes through ParentId, and DataContent carries
        /// the model object that the double-click handler receives.
        /// </summary>
        private void RefreshSystemInfoTree() //显示树
        {
            List<CarManager.Model.DeviceType> types = _systemTypeBLL.GetSystemTypes();
            List<TreeNode> _nodes = new List<TreeNode>();
            types.ForEach(d =>
            {
                _nodes.Add(new TreeNode()
                {
                    Id = d.Id.ToString(),
                    Name = d.TypeName,
                    ParentId = d.ParentId.ToString(),
                    DataContent = d
                });
            });
            types.ForEach(d =>
            {
                _systemTypeBLL.GetSystemInfosByTypeId(d.Id).ForEach(dev =>
                {
                    // A system's node Id is "typeId-systemId", so system 12 under type 5 gets
                    // "5-12" and cannot clash with a plain type Id like "5".
                    _nodes.Add(new TreeNode()
                    {
                        Id = string.Format("{0}-{1}", d.Id, dev.Id),
                        Name = string.Format("{0}({1})", dev.Name, dev.Model),//显示名称
                        ParentId = d.Id.ToString(),
                        DataContent = dev
                    });
                });
            });
            treeControl_system.RefreshTree(_nodes);
        }

        private void treeControl_system_TreeNodeDoubleClick(object obj, int type)
        {
            // Type nodes carry a DeviceType in DataContent, so the cast gives null and a
            // double-click on a type does nothing.
            SystemInfo system_info = obj as SystemInfo;
            if (system_info == null)
                return;
            // Re-reads the system by Id so the added row takes the stored name and model rather
            // than those cached in the tree.
            system_info = _systemBll.GetSystemInfoById(system_info.Id);
            system_info.GuId = Guid.NewGuid();
            productTicktekControl1.AddSystemInfo(new Model.ProductTicketSystemInfo
            {
                SystemId = system_info.Id,
                SystemModel = system_info.Model,
                SystemName = system_info.Name,
            });
        }
        /// <summary>
        /// Fills the Word template and prints it; the Word instance stays hidden throughout.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Microsoft.Office.Interop.Word.Application WordApp = new Microsoft.Office.Interop.Word.Application();
            WordApp.Visible = false;
            string filepath = CommonHelper.Instance.GetCurrentConfigDirectory() + "Y03020241104-工作任务单.docx";
            if (_productTicketInfo.Company == 1)
                filepath = CommonHelper.Instance.GetCurrentConfigDirectory() + "J00220240110-工作任务单.docx";
            // Copies the template next to the executable under the same file name, taking the text
            // after the last backslash. An older copy is deleted first because File.Copy without
            // overwrite throws when the target exists.
            string tempFile = AppDomain.CurrentDomain.BaseDirectory + filepath.Substring(filepath.LastIndexOf('\\') + 1);
            if (File.Exists(tempFile))
            {
                File.Delete(tempFile);
            }
            File.Copy(filepath, tempFile);
            Documents wordDocuments = WordApp.Documents;
            Document wordDocument = wordDocuments.Open(tempFile);
            // Word collections are 1-based, so Tables[1] is the first table in the document.
            Microsoft.Office.Interop.Word.Table table = wordDocument.Tables[1];
            table.Cell(1, 2).Range.Text = _productTicketInfo.ProjectName + "\r\n" + _productTicketInfo.ProjectNo;//项目

            table.Cell(1, 4).Range.Text = _productTicketInfo.TicketNo;
            //任务单号
            string ticketType = "（□计划内   √新增）";
            // TicketType 0 ticks the first box; any other value ticks the second.
            if (_productTicketInfo.TicketType == 0)
            {
                ticketType = "（√计划内   □新增）";
            }

            table.Cell(1, 5).Range.Text = ticketType;


            table.Cell(2, 2).Range.Text = _productTicketInfo.CustomerName;
            table.Cell(3, 2).Range.Text = string.Format("{0}（签字）", _productTicketInfo.LssuerName);//签发人

            // Trim removes only leading and trailing '、' separators from the joined names.
            table.Cell(3, 4).Range.Text = string.Format("{0}（签字）", _productTicketInfo.LiableIdNames.Trim('、'));

            Microsoft.Office.Interop.Word.Table table2 = wordDocument.Tables[2];
            // Task rows start at row 6 of the first table. For each i, bold is cleared on row i
            // and a row is inserted before it, so the new rows copy that row's format. With 4
            // tasks the loop runs for i = 6 and 7, adding 2 rows; with 2 tasks it adds none.
            int rowCount = 6;
            if (_productTicketInfo.ProductTicketTaskInfos.Count() > 1)
            {
                for (int i = rowCount; i < rowCount + _productTicketInfo.ProductTicketTaskInfos.Count() - 2; i++)
                {
                    Microsoft.Office.Interop.Word.Range ord = table.Rows[i].Range;
                    ord.Font.Bold = 0;
                    table.Rows.Add(ord);
                }
            }
            foreach (var task in _productTicketInfo.ProductTicketTaskInfos)
            {
                // The serial number is the row number minus 5, so row 6 is task 1.
                table.Cell(rowCount, 1).Range.Text = (rowCount - 5).ToString();
                table.Cell(rowCount, 2).Range.Text = task.TaskContent;
                table.Cell(rowCount, 3).Range.Text = task.StartDate == DateTime.MinValue ? "" : task.StartDate.ToShortDateString();//计划开始日期
                table.Cell(rowCount, 4).Range.Text = task.EndDate == DateTime.MinValue ? "" : task.EndDate.ToShortDateString();//计划完成日期
                table.Cell(rowCount, 5).Range.Text = task.Remark;//备注
                rowCount++;
            }


            // After the task loop, rowCount is one past the last task row; adding 3 and then
            // subtracting 1 below lands on the first system row. With 4 tasks, rowCount goes 10,
            // then 13, and the first system row is 12. With 3 systems the insert loop runs for i =
            // 12 and 13.
            rowCount = rowCount + 3;
            int index = 1;
            if (_productTicketInfo.ProductTicketSystemInfos.Count() > 1)
            {
                for (int i = rowCount - 1; i < rowCount + _productTicketInfo.ProductTicketSystemInfos.Count() - 2; i++)
                {
                    Microsoft.Office.Interop.Word.Range ord = table.Rows[i].Range;
                    ord.Font.Bold = 0;
                    table.Rows.Add(ord);
                }
            }
            rowCount--;
            foreach (var system in _productTicketInfo.ProductTicketSystemInfos)
            {
                // Pads single-digit indexes with a zero: 3 becomes "03", while 10 stays "10".
                table.Cell(rowCount, 1).Range.Text = index < 10 ? string.Format("0{0}", index.ToString()) : index.ToString();
                table.Cell(rowCount, 2).Range.Text = system.SystemName;
                table.Cell(rowCount, 3).Range.Text = system.SystemModel;
                table.Cell(rowCount, 4).Range.Text = system.Num.ToString();
                table.Cell(rowCount, 5).Range.Text = system.CompletedDate == DateTime.MinValue ? "" : system.CompletedDate.ToShortDateString();
                table.Cell(rowCount, 6).Range.Text = system.Remark;//备注
                index++;
                rowCount++;
            }
            // The second table holds the requirement text and the actual completion date;
            // DateTime.MinValue means no date and prints as empty.
            table2.Cell(1, 2).Range.Text = _productTicketInfo.Require;
            table2.Cell(2, 2).Range.Text = string.Format("（实际完成日期）：{0}", _productTicketInfo.CompletionDate == DateTime.MinValue ? "" : _productTicketInfo.CompletionDate.ToShortDateString());


            wordDocument.PrintOut();//打印
            // The document is closed and Word quits before the temporary copy is deleted, since
            // Word holds the file while it is open.
            wordDocument.Close();//关闭
            WordApp.Quit();//关闭
            System.IO.File.Delete(tempFile);
            if (System.Runtime.InteropServices.Marshal.IsComObject(WordApp))
                System.Runtime.InteropServices.Marshal.ReleaseComObject(WordApp);

        }


        /// <summary>
        /// On each failed check the current input is still saved before returning, so the edits are
        /// kept even though the ticket is not issued.
        /// </summary>
        private void button_Subimit_Click(object sender, EventArgs e)
        {
            ProductTicketInfo productTicketInfo = productTicktekControl1.GetProductTicketInfo();
            if (productTicketInfo.ProjectId == 0)
            {
                XtraMessageBox.Show("项目不能为空！", "提示", MessageBoxButtons.OK);
                Save(productTicketInfo);
                return;
            }
            if (productTicketInfo.CustomerId == 0)
            {
                XtraMessageBox.Show("客户不能为空！", "提示", MessageBoxButtons.OK);
                Save(productTicketInfo);
                return;
            }
            if (productTicketInfo.ProductTicketTaskInfos.Count == 0)
            {
                XtraMessageBox.Show("工作任务清单不能为空！", "提示", MessageBoxButtons.OK);
                Save(productTicketInfo);
                return;
            }
            if (productTicketInfo.ProductTicketSystemInfos.Count == 0)
            {
                XtraMessageBox.Show("生产任务清单不能为空！", "提示", MessageBoxButtons.OK);
                Save(productTicketInfo);
                return;
            }
            if (productTicketInfo.ProductTicketSystemInfos.Any(s => s.Num <= 0))
            {
                XtraMessageBox.Show("生产任务清单数量不能为0！", "提示", MessageBoxButtons.OK);
                Save(productTicketInfo);
                return;
            }
            if (string.IsNullOrEmpty(productTicketInfo.SpecificationFile))
            {
                XtraMessageBox.Show("任务要求文件未上传！", "提示", MessageBoxButtons.OK);
                Save(productTicketInfo);
                return;
            }
            if (string.IsNullOrEmpty(productTicketInfo.TicketFile))
            {
                XtraMessageBox.Show("签字文件未上传！", "提示", MessageBoxButtons.OK);
                Save(productTicketInfo);
                return;
            }
            if (!Save(productTicketInfo))
            {
                XtraMessageBox.Show("下发失败！", "提示", MessageBoxButtons.OK);
                Save(productTicketInfo);
                return;
            }
            // The status is only raised to 2, never lowered, so a ticket already at 3 keeps that
            // value.
            if (productTicketInfo.CompletionStatus < 2)
                productTicketInfo.CompletionStatus = 2;
            // A result of 1 counts as success. Save runs after either outcome, so the object with
            // its raised status goes through Save again.
            CustomResult custom = productTicketBLL.ChangeStatus(productTicketInfo);
            if (custom.result == 1)
            {
                XtraMessageBox.Show("下发成功！", "提示", MessageBoxButtons.OK);
                Save(productTicketInfo);

            }
            else
            {
                XtraMessageBox.Show("下发失败！", "提示", MessageBoxButtons.OK);
                Save(productTicketInfo);
            }
        }
        private void button_Save_Click(object sender, EventArgs e)
        {
            ProductTicketInfo productTicketInfo = productTicktekControl1.GetProductTicketInfo();
            // A failed save shows no message here; only upload failures report themselves, inside
            // UploadFile.
            if (Save(productTicketInfo))
                XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK);
        }
        /// <summary>
        /// A progress callback for the FTP upload; it ignores the value.
        /// </summary>
        private void UploadProcess(long value)
        {
        }
        /// <summary>
        /// Creates the folders Directory/ProductTicketOrder and Directory/ProductTicketOrder/{Id}
        /// when they are missing, then uploads the file into the Id folder. With Directory "/data",
        /// Id 7 and file "a.pdf", the stored path is "/data/ProductTicketOrder/7/a.pdf". This needs
        /// _productTicketInfo.Id set first, which Save does before calling it.
        /// </summary>
        public void UploadFile(FileInfo file, int type = 0)
        {
            bool result = false;
            FTPHostInfo hostInfo = Session.FTPHostInfo;
            string _ftpRemoteFilePath = "";
            _ftpRemoteFilePath = hostInfo.Directory.ToString() + "/ProductTicketOrder/" + _productTicketInfo.Id.ToString();

            if (!FTPClientHelper.Instance.ftpIsExistsFile(hostInfo.Directory.ToString() + "/ProductTicketOrder/"))
                FTPClientHelper.Instance.MakeDir(hostInfo.Directory.ToString() + "/ProductTicketOrder/");
            if (!FTPClientHelper.Instance.ftpIsExistsFile(hostInfo.Directory.ToString() + "/ProductTicketOrder/" + _productTicketInfo.Id.ToString()))
                FTPClientHelper.Instance.MakeDir(hostInfo.Directory.ToString() + "/ProductTicketOrder/" + _productTicketInfo.Id.ToString());
            var rPath = _ftpRemoteFilePath;
            _ftpRemoteFilePath = _ftpRemoteFilePath + "/" + Path.GetFileName(file.FullName);
            result = FTPClientHelper.Instance.UploadFile(file, rPath, UploadProcess);
            if (!result)
                DevExpress.XtraEditors.XtraMessageBox.Show("文件上传失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
            {
                // Type 0 records the signed ticket file and type 1 the specification file; any
                // other value uploads the file but records no path.
                switch (type)
                {
                    case 0:
                        _productTicketInfo.TicketFile = _ftpRemoteFilePath;
                        break;
                    case 1:
                        _productTicketInfo.SpecificationFile = _ftpRemoteFilePath;
                        break;
                }

            }
        }
        /// <summary>
        /// Does the same as UploadFile with type 1, storing the uploaded path in SpecificationFile.
        /// </summary>
        public void UploadSpecificationFile(FileInfo file)
        {
            bool result = false;
            FTPHostInfo hostInfo = Session.FTPHostInfo;
            string _ftpRemoteFilePath = "";
            _ftpRemoteFilePath = hostInfo.Directory.ToString() + "/ProductTicketOrder/" + _productTicketInfo.Id.ToString();

            if (!FTPClientHelper.Instance.ftpIsExistsFile(hostInfo.Directory.ToString() + "/ProductTicketOrder/"))
                FTPClientHelper.Instance.MakeDir(hostInfo.Directory.ToString() + "/ProductTicketOrder/");
            if (!FTPClientHelper.Instance.ftpIsExistsFile(hostInfo.Directory.ToString() + "/ProductTicketOrder/" + _productTicketInfo.Id.ToString()))
                FTPClientHelper.Instance.MakeDir(hostInfo.Directory.ToString() + "/ProductTicketOrder/" + _productTicketInfo.Id.ToString());
            var rPath = _ftpRemoteFilePath;
            _ftpRemoteFilePath = _ftpRemoteFilePath + "/" + Path.GetFileName(file.FullName);
            result = FTPClientHelper.Instance.UploadFile(file, rPath, UploadProcess);
            if (!result)
                DevExpress.XtraEditors.XtraMessageBox.Show("文件上传失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
            {
                _productTicketInfo.SpecificationFile = _ftpRemoteFilePath;
            }
        }
        private bool Save(ProductTicketInfo productTicketInfo)
        {
            CustomResult custom = new CustomResult();
            // A ticket with Id 0 is new: it is added first, and the Id returned in custom.data is
            // parsed as an int. If the add fails, Save returns false before any upload or modify.
            if (productTicketInfo.Id == 0)
            {
                custom = productTicketBLL.AddProductTicketInfo(productTicketInfo);
                if (custom.result != 1)
                    return false;
                productTicketInfo.Id = JsonConvert.DeserializeObject<int>(custom.data.ToString());
            }
            // This is assigned before the uploads because UploadFile reads the Id from this field
            // and writes the remote paths onto it. It is the same object that is modified below,
            // so those paths are saved with it.
            _productTicketInfo = productTicketInfo;
            if (productTicktekControl1.TicketFileInfo != null)
            {
                UploadFile(productTicktekControl1.TicketFileInfo, 0);
            }
            if (productTicktekControl1.SpecificationFileInfo != null)
            {
                UploadFile(productTicktekControl1.SpecificationFileInfo, 1);
            }
            // Runs even when an upload failed; the result of Save depends only on this call, or on
            // the add above.
            custom = productTicketBLL.ModifyProductTicketInfo(productTicketInfo);
            return custom.result == 1 ? true : false;
        }
    }
}
