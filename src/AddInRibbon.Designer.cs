namespace BririRio
{
    partial class AddInRibbon : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        public AddInRibbon()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tab1 = this.Factory.CreateRibbonTab();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.btCreateTask = this.Factory.CreateRibbonButton();
            this.btCreateMessage = this.Factory.CreateRibbonButton();
            this.btSettings = this.Factory.CreateRibbonButton();
            // 
            // tab1
            // 
            this.tab1.Groups.Add(this.group1);
            this.tab1.Label = "TabAddIns";
            this.tab1.Name = "tab1";
            // 
            // group1
            // 
            this.group1.Items.Add(this.btCreateTask);
            this.group1.Items.Add(this.btCreateMessage);
            this.group1.Items.Add(this.btSettings);
            this.group1.Label = "NORSARIX";
            this.group1.Name = "group1";
            // 
            // btCreateTask
            // 
            this.btCreateTask.Label = "Создать задачу";
            this.btCreateTask.Name = "btCreateTask";
            this.btCreateTask.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btCreateTask_Click);
            // 
            // btCreateMessage
            // 
            this.btCreateMessage.Label = "Создать сообщение";
            this.btCreateMessage.Name = "btCreateMessage";
            this.btCreateMessage.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btCreateMessage_Click);
            // 
            // btSettings
            // 
            this.btSettings.Label = "Настройки";
            this.btSettings.Name = "btSettings";
            this.btSettings.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.btSettings_Click);
            // 
            // AddInRibbon
            // 
            this.RibbonType = "Microsoft.Outlook.Explorer";
            this.Tabs.Add(this.tab1);
        }

        #endregion

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btCreateTask;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btCreateMessage;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btSettings;
    }

    partial class ThisRibbonCollection
    {
        internal AddInRibbon AddInRibbon
        {
            get { return this.GetRibbon<AddInRibbon>(); }
        }
    }
}
