namespace Pos.cPOSSync
{
    partial class frmSync
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnMedicineMaster = new System.Windows.Forms.Button();
            this.btnMedicineGroup = new System.Windows.Forms.Button();
            this.btnMedicineCategory = new System.Windows.Forms.Button();
            this.btnDispatchDetail = new System.Windows.Forms.Button();
            this.btnPurchaseOrder = new System.Windows.Forms.Button();
            this.btnSalesDetail = new System.Windows.Forms.Button();
            this.btnAllMedicineMaster = new System.Windows.Forms.Button();
            this.btnUom = new System.Windows.Forms.Button();
            this.PbLoading = new System.Windows.Forms.PictureBox();
            this.lblMsg = new ERPControls.eLabel();
            this.eNormalPanel1 = new ERPControls.eNormalPanel();
            this.process1 = new System.Diagnostics.Process();
            this.btnOpeningSalesPurchase = new System.Windows.Forms.Button();
            this.btnMedicineStock = new System.Windows.Forms.Button();
            this.btnPoStatus = new System.Windows.Forms.Button();
            this.btnGetStorePO = new System.Windows.Forms.Button();
            this.btnGetDistributer = new System.Windows.Forms.Button();
            this.btnGetStores = new System.Windows.Forms.Button();
            this.btnStoreInfo = new System.Windows.Forms.Button();
            this.btnStockOut = new System.Windows.Forms.Button();
            this.btnGetStockOut = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.PbLoading)).BeginInit();
            this.eNormalPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnMedicineMaster
            // 
            this.btnMedicineMaster.BackColor = System.Drawing.Color.LightGray;
            this.btnMedicineMaster.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnMedicineMaster.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMedicineMaster.Location = new System.Drawing.Point(18, 40);
            this.btnMedicineMaster.Name = "btnMedicineMaster";
            this.btnMedicineMaster.Size = new System.Drawing.Size(219, 28);
            this.btnMedicineMaster.TabIndex = 0;
            this.btnMedicineMaster.Text = "MedicineMaster";
            this.btnMedicineMaster.UseVisualStyleBackColor = false;
            this.btnMedicineMaster.Click += new System.EventHandler(this.btnMedicineMaster_Click);
            // 
            // btnMedicineGroup
            // 
            this.btnMedicineGroup.BackColor = System.Drawing.Color.LightGray;
            this.btnMedicineGroup.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnMedicineGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMedicineGroup.Location = new System.Drawing.Point(244, 233);
            this.btnMedicineGroup.Name = "btnMedicineGroup";
            this.btnMedicineGroup.Size = new System.Drawing.Size(219, 28);
            this.btnMedicineGroup.TabIndex = 1;
            this.btnMedicineGroup.Text = "MedicineGroup";
            this.btnMedicineGroup.UseVisualStyleBackColor = false;
            this.btnMedicineGroup.Visible = false;
            this.btnMedicineGroup.Click += new System.EventHandler(this.btnMedicineGroup_Click);
            // 
            // btnMedicineCategory
            // 
            this.btnMedicineCategory.BackColor = System.Drawing.Color.LightGray;
            this.btnMedicineCategory.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnMedicineCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMedicineCategory.Location = new System.Drawing.Point(18, 233);
            this.btnMedicineCategory.Name = "btnMedicineCategory";
            this.btnMedicineCategory.Size = new System.Drawing.Size(219, 28);
            this.btnMedicineCategory.TabIndex = 2;
            this.btnMedicineCategory.Text = "MedicineCategory";
            this.btnMedicineCategory.UseVisualStyleBackColor = false;
            this.btnMedicineCategory.Visible = false;
            this.btnMedicineCategory.Click += new System.EventHandler(this.btnMedicineCategory_Click);
            // 
            // btnDispatchDetail
            // 
            this.btnDispatchDetail.BackColor = System.Drawing.Color.LightGray;
            this.btnDispatchDetail.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnDispatchDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDispatchDetail.Location = new System.Drawing.Point(18, 72);
            this.btnDispatchDetail.Name = "btnDispatchDetail";
            this.btnDispatchDetail.Size = new System.Drawing.Size(219, 28);
            this.btnDispatchDetail.TabIndex = 3;
            this.btnDispatchDetail.Text = "DispatchDetail";
            this.btnDispatchDetail.UseVisualStyleBackColor = false;
            this.btnDispatchDetail.Click += new System.EventHandler(this.btnDispatchDetail_Click);
            // 
            // btnPurchaseOrder
            // 
            this.btnPurchaseOrder.BackColor = System.Drawing.Color.LightGray;
            this.btnPurchaseOrder.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnPurchaseOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPurchaseOrder.Location = new System.Drawing.Point(244, 72);
            this.btnPurchaseOrder.Name = "btnPurchaseOrder";
            this.btnPurchaseOrder.Size = new System.Drawing.Size(219, 28);
            this.btnPurchaseOrder.TabIndex = 4;
            this.btnPurchaseOrder.Text = "Purchase Order";
            this.btnPurchaseOrder.UseVisualStyleBackColor = false;
            this.btnPurchaseOrder.Click += new System.EventHandler(this.btnPurchaseOrder_Click);
            // 
            // btnSalesDetail
            // 
            this.btnSalesDetail.BackColor = System.Drawing.Color.LightGray;
            this.btnSalesDetail.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnSalesDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalesDetail.Location = new System.Drawing.Point(18, 104);
            this.btnSalesDetail.Name = "btnSalesDetail";
            this.btnSalesDetail.Size = new System.Drawing.Size(219, 28);
            this.btnSalesDetail.TabIndex = 5;
            this.btnSalesDetail.Text = "Sales Detail";
            this.btnSalesDetail.UseVisualStyleBackColor = false;
            this.btnSalesDetail.Click += new System.EventHandler(this.btnSalesDetail_Click);
            // 
            // btnAllMedicineMaster
            // 
            this.btnAllMedicineMaster.BackColor = System.Drawing.Color.LightGray;
            this.btnAllMedicineMaster.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnAllMedicineMaster.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllMedicineMaster.Location = new System.Drawing.Point(244, 40);
            this.btnAllMedicineMaster.Name = "btnAllMedicineMaster";
            this.btnAllMedicineMaster.Size = new System.Drawing.Size(219, 28);
            this.btnAllMedicineMaster.TabIndex = 6;
            this.btnAllMedicineMaster.Text = "All Medicine Master";
            this.btnAllMedicineMaster.UseVisualStyleBackColor = false;
            this.btnAllMedicineMaster.Click += new System.EventHandler(this.btnAllMedicineMaster_Click);
            // 
            // btnUom
            // 
            this.btnUom.BackColor = System.Drawing.Color.LightGray;
            this.btnUom.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnUom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUom.Location = new System.Drawing.Point(18, 200);
            this.btnUom.Name = "btnUom";
            this.btnUom.Size = new System.Drawing.Size(219, 28);
            this.btnUom.TabIndex = 7;
            this.btnUom.Text = "UOM";
            this.btnUom.UseVisualStyleBackColor = false;
            this.btnUom.Visible = false;
            this.btnUom.Click += new System.EventHandler(this.btnUom_Click);
            // 
            // PbLoading
            // 
            this.PbLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PbLoading.Image = global::Pos.cPOSSync.Properties.Resources.lg_colorful_progress_loader;
            this.PbLoading.Location = new System.Drawing.Point(5, 5);
            this.PbLoading.Name = "PbLoading";
            this.PbLoading.Size = new System.Drawing.Size(459, 86);
            this.PbLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PbLoading.TabIndex = 9;
            this.PbLoading.TabStop = false;
            this.PbLoading.Visible = false;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblMsg.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblMsg.Location = new System.Drawing.Point(5, 311);
            this.lblMsg.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblMsg.Size = new System.Drawing.Size(115, 17);
            this.lblMsg.TabIndex = 10;
            this.lblMsg.Text = "Data Syncing....";
            this.lblMsg.Visible = false;
            // 
            // eNormalPanel1
            // 
            this.eNormalPanel1.BackColor = System.Drawing.Color.White;
            this.eNormalPanel1.Controls.Add(this.PbLoading);
            this.eNormalPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.eNormalPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.eNormalPanel1.Location = new System.Drawing.Point(5, 328);
            this.eNormalPanel1.Name = "eNormalPanel1";
            this.eNormalPanel1.Padding = new System.Windows.Forms.Padding(5);
            this.eNormalPanel1.Size = new System.Drawing.Size(469, 96);
            this.eNormalPanel1.TabIndex = 11;
            // 
            // process1
            // 
            this.process1.StartInfo.Domain = "";
            this.process1.StartInfo.LoadUserProfile = false;
            this.process1.StartInfo.Password = null;
            this.process1.StartInfo.StandardErrorEncoding = null;
            this.process1.StartInfo.StandardOutputEncoding = null;
            this.process1.StartInfo.UserName = "";
            this.process1.SynchronizingObject = this;
            // 
            // btnOpeningSalesPurchase
            // 
            this.btnOpeningSalesPurchase.BackColor = System.Drawing.Color.LightGray;
            this.btnOpeningSalesPurchase.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnOpeningSalesPurchase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpeningSalesPurchase.Location = new System.Drawing.Point(244, 104);
            this.btnOpeningSalesPurchase.Name = "btnOpeningSalesPurchase";
            this.btnOpeningSalesPurchase.Size = new System.Drawing.Size(219, 28);
            this.btnOpeningSalesPurchase.TabIndex = 12;
            this.btnOpeningSalesPurchase.Text = "Opening Sales Purchase";
            this.btnOpeningSalesPurchase.UseVisualStyleBackColor = false;
            this.btnOpeningSalesPurchase.Click += new System.EventHandler(this.btnOpeningSalesPurchase_Click);
            // 
            // btnMedicineStock
            // 
            this.btnMedicineStock.BackColor = System.Drawing.Color.LightGray;
            this.btnMedicineStock.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnMedicineStock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMedicineStock.Location = new System.Drawing.Point(18, 136);
            this.btnMedicineStock.Name = "btnMedicineStock";
            this.btnMedicineStock.Size = new System.Drawing.Size(219, 28);
            this.btnMedicineStock.TabIndex = 13;
            this.btnMedicineStock.Text = "Medicine Stock";
            this.btnMedicineStock.UseVisualStyleBackColor = false;
            this.btnMedicineStock.Click += new System.EventHandler(this.btnMedicineStock_Click);
            // 
            // btnPoStatus
            // 
            this.btnPoStatus.BackColor = System.Drawing.Color.LightGray;
            this.btnPoStatus.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnPoStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPoStatus.Location = new System.Drawing.Point(244, 136);
            this.btnPoStatus.Name = "btnPoStatus";
            this.btnPoStatus.Size = new System.Drawing.Size(219, 28);
            this.btnPoStatus.TabIndex = 14;
            this.btnPoStatus.Text = "Get Purchase Order Status";
            this.btnPoStatus.UseVisualStyleBackColor = false;
            this.btnPoStatus.Click += new System.EventHandler(this.btnPoStatus_Click);
            // 
            // btnGetStorePO
            // 
            this.btnGetStorePO.BackColor = System.Drawing.Color.LightGray;
            this.btnGetStorePO.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnGetStorePO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetStorePO.Location = new System.Drawing.Point(244, 168);
            this.btnGetStorePO.Name = "btnGetStorePO";
            this.btnGetStorePO.Size = new System.Drawing.Size(219, 28);
            this.btnGetStorePO.TabIndex = 15;
            this.btnGetStorePO.Text = "Get Store PO";
            this.btnGetStorePO.UseVisualStyleBackColor = false;
            this.btnGetStorePO.Click += new System.EventHandler(this.btnGetStorePO_Click);
            // 
            // btnGetDistributer
            // 
            this.btnGetDistributer.BackColor = System.Drawing.Color.LightGray;
            this.btnGetDistributer.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnGetDistributer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetDistributer.Location = new System.Drawing.Point(18, 168);
            this.btnGetDistributer.Name = "btnGetDistributer";
            this.btnGetDistributer.Size = new System.Drawing.Size(219, 28);
            this.btnGetDistributer.TabIndex = 16;
            this.btnGetDistributer.Text = "Get Distributer";
            this.btnGetDistributer.UseVisualStyleBackColor = false;
            this.btnGetDistributer.Visible = false;
            this.btnGetDistributer.Click += new System.EventHandler(this.btnGetDistributer_Click);
            // 
            // btnGetStores
            // 
            this.btnGetStores.BackColor = System.Drawing.Color.LightGray;
            this.btnGetStores.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnGetStores.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetStores.Location = new System.Drawing.Point(18, 168);
            this.btnGetStores.Name = "btnGetStores";
            this.btnGetStores.Size = new System.Drawing.Size(219, 28);
            this.btnGetStores.TabIndex = 17;
            this.btnGetStores.Text = "Get Stores";
            this.btnGetStores.UseVisualStyleBackColor = false;
            this.btnGetStores.Click += new System.EventHandler(this.btnGetStores_Click);
            // 
            // btnStoreInfo
            // 
            this.btnStoreInfo.BackColor = System.Drawing.Color.LightGray;
            this.btnStoreInfo.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnStoreInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStoreInfo.Location = new System.Drawing.Point(244, 200);
            this.btnStoreInfo.Name = "btnStoreInfo";
            this.btnStoreInfo.Size = new System.Drawing.Size(219, 28);
            this.btnStoreInfo.TabIndex = 18;
            this.btnStoreInfo.Text = "Sync Store Info";
            this.btnStoreInfo.UseVisualStyleBackColor = false;
            this.btnStoreInfo.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnStockOut
            // 
            this.btnStockOut.BackColor = System.Drawing.Color.LightGray;
            this.btnStockOut.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnStockOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStockOut.Location = new System.Drawing.Point(18, 267);
            this.btnStockOut.Name = "btnStockOut";
            this.btnStockOut.Size = new System.Drawing.Size(219, 28);
            this.btnStockOut.TabIndex = 19;
            this.btnStockOut.Text = "Stock Out";
            this.btnStockOut.UseVisualStyleBackColor = false;
            this.btnStockOut.Click += new System.EventHandler(this.btnStockOut_Click);
            // 
            // btnGetStockOut
            // 
            this.btnGetStockOut.BackColor = System.Drawing.Color.LightGray;
            this.btnGetStockOut.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.btnGetStockOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetStockOut.Location = new System.Drawing.Point(243, 267);
            this.btnGetStockOut.Name = "btnGetStockOut";
            this.btnGetStockOut.Size = new System.Drawing.Size(219, 28);
            this.btnGetStockOut.TabIndex = 20;
            this.btnGetStockOut.Text = "Get Stock Out";
            this.btnGetStockOut.UseVisualStyleBackColor = false;
            this.btnGetStockOut.Click += new System.EventHandler(this.btnGetStockOut_Click);
            // 
            // frmSync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(479, 429);
            this.Controls.Add(this.btnGetStockOut);
            this.Controls.Add(this.btnStockOut);
            this.Controls.Add(this.btnStoreInfo);
            this.Controls.Add(this.btnGetStores);
            this.Controls.Add(this.btnGetDistributer);
            this.Controls.Add(this.btnGetStorePO);
            this.Controls.Add(this.btnPoStatus);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnMedicineStock);
            this.Controls.Add(this.btnOpeningSalesPurchase);
            this.Controls.Add(this.eNormalPanel1);
            this.Controls.Add(this.btnUom);
            this.Controls.Add(this.btnAllMedicineMaster);
            this.Controls.Add(this.btnSalesDetail);
            this.Controls.Add(this.btnPurchaseOrder);
            this.Controls.Add(this.btnDispatchDetail);
            this.Controls.Add(this.btnMedicineCategory);
            this.Controls.Add(this.btnMedicineGroup);
            this.Controls.Add(this.btnMedicineMaster);
            this.Name = "frmSync";
            this.Padding = new System.Windows.Forms.Padding(5, 33, 5, 5);
            this.Text = "Sychronization";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Controls.SetChildIndex(this.btnMedicineMaster, 0);
            this.Controls.SetChildIndex(this.btnMedicineGroup, 0);
            this.Controls.SetChildIndex(this.btnMedicineCategory, 0);
            this.Controls.SetChildIndex(this.btnDispatchDetail, 0);
            this.Controls.SetChildIndex(this.btnPurchaseOrder, 0);
            this.Controls.SetChildIndex(this.btnSalesDetail, 0);
            this.Controls.SetChildIndex(this.btnAllMedicineMaster, 0);
            this.Controls.SetChildIndex(this.btnUom, 0);
            this.Controls.SetChildIndex(this.eNormalPanel1, 0);
            this.Controls.SetChildIndex(this.btnOpeningSalesPurchase, 0);
            this.Controls.SetChildIndex(this.btnMedicineStock, 0);
            this.Controls.SetChildIndex(this.lblMsg, 0);
            this.Controls.SetChildIndex(this.btnPoStatus, 0);
            this.Controls.SetChildIndex(this.btnGetStorePO, 0);
            this.Controls.SetChildIndex(this.btnGetDistributer, 0);
            this.Controls.SetChildIndex(this.btnGetStores, 0);
            this.Controls.SetChildIndex(this.btnStoreInfo, 0);
            this.Controls.SetChildIndex(this.btnStockOut, 0);
            this.Controls.SetChildIndex(this.btnGetStockOut, 0);
            ((System.ComponentModel.ISupportInitialize)(this.PbLoading)).EndInit();
            this.eNormalPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnMedicineMaster;
        private System.Windows.Forms.Button btnMedicineGroup;
        private System.Windows.Forms.Button btnMedicineCategory;
        private System.Windows.Forms.Button btnDispatchDetail;
        private System.Windows.Forms.Button btnPurchaseOrder;
        private System.Windows.Forms.Button btnSalesDetail;
        private System.Windows.Forms.Button btnAllMedicineMaster;
        private System.Windows.Forms.Button btnUom;
        private System.Windows.Forms.PictureBox PbLoading;
        private ERPControls.eLabel lblMsg;
        private ERPControls.eNormalPanel eNormalPanel1;
        private System.Diagnostics.Process process1;
        private System.Windows.Forms.Button btnOpeningSalesPurchase;
        private System.Windows.Forms.Button btnMedicineStock;
        private System.Windows.Forms.Button btnPoStatus;
        private System.Windows.Forms.Button btnGetStorePO;
        private System.Windows.Forms.Button btnGetStores;
        private System.Windows.Forms.Button btnGetDistributer;
        private System.Windows.Forms.Button btnStoreInfo;
        private System.Windows.Forms.Button btnStockOut;
        private System.Windows.Forms.Button btnGetStockOut;
    }
}
