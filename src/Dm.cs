using OpenQA.Selenium.Chrome;
using rzUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WhatsRobo.utils;


namespace WhatsRobo
{
    public partial class Dm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Instancia do chrome
        /// </summary>
        public OpenQA.Selenium.Chrome.ChromeDriver _driver = null;



        /// <summary>
        /// The exclusion list is kept in a Config folder beside the executable.
        /// </summary>
        public static string notRecipientFile = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Config\\NotRecipient.xml";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Tabela de contatos que não devem ser processados. Podem ser adicionados via software ou carregado via xml
        /// </summary>
        public DataSet NotRecipients;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        public BindingSource NotRecipientBindingSource;

        private DataColumn dataColumn3;
        /// <summary>
        /// Tabela com o layout do CSV que contem a lista de contatos para envio da mensagem
        /// </summary>
        private DataTable layout;
        private DataColumn Coluna;
        private DataColumn Campo;
        private DataColumn Obrigatorio;
        /// <summary>
        /// Dataset que contém o layout do csv que contem a lista de contatos para envio da mensagem
        /// </summary>
        public DataSet layoutCsv;
        private DataTable opcoesGerais;
        private DataColumn NaoImportarPrimeiraLinha;
        private DataColumn Separador;
        private DataTable Mensagems;
        private DataColumn Mensagem;
        /// <summary>
        /// Dataset que armazena a mensagem a ser enviada
        /// </summary>
        public DataSet messages;
        private DataColumn dataColumn4;

        public Dm()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which builds the NotRecipients schema this
            // method fills.
            CreateXmlData();
        }

        private void NotRecipient_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Add)
                e.Row.SetField<int>("Similarity", 0);
        }

        /// <summary>
        /// Cria o  dataset   NotRecipients  com a tabela  NotRecipients
        /// </summary>
        private void CreateXmlData()
        {

            // On first run an empty file is written so ReadXml below always finds one.
            if (!File.Exists(notRecipientFile))
            {
                string folder = Path.GetDirectoryName(notRecipientFile);
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);

                NotRecipients.Tables[0].WriteXml(notRecipientFile);
            }

            // Rows are merged into the designer schema; a Recipient repeated in the file breaks
            // its unique constraint and throws.
            NotRecipients.ReadXml(notRecipientFile);

            // Attached after ReadXml, so only rows added later get Similarity 0; loaded rows keep
            // their stored value.
            NotRecipients.Tables[0].RowChanged += new DataRowChangeEventHandler(NotRecipient_RowChanged);
        }
        /// <summary>
        /// Finaliza o chromedriver
        /// </summary>
        /// <param name="tentativa"></param>
        /// <returns></returns>
        public bool CloseChromeDriver(int tentativa)
        {
            if (_driver != null)
            {
                _driver.Quit();
                whatsAppFunctions.Dormir(500);
            }


            // Matching is by name substring, so every chromedriver process on the machine is
            // killed.
            foreach (var pr in processesNamed("chromedriver"))
            {
                winProcess.KillProcessAndChildren(pr.Id, 0);
                whatsAppFunctions.Dormir(500);
            }


            foreach (var pr in processesNamed("CefSharp"))
            {
                winProcess.KillProcessAndChildren(pr.Id, 0);
                whatsAppFunctions.Dormir(500);
            }

            // A call with 0 makes three passes, with 1 two, and anything higher one. The result is
            // always true.
            if (tentativa <= 1)
            {
                tentativa++;
                CloseChromeDriver(tentativa);
            }


            return true;
        }




        /// <summary>
        /// The processes whose name contains pName. Under Mono, reading the name of a process that
        /// has ended since the list was taken throws; such a process is left out.
        /// </summary>
        private static IEnumerable<Process> processesNamed(string pName)
        {
            foreach (var pr in Process.GetProcesses())
            {
                bool named;
                try
                {
                    named = pr.ProcessName.Contains(pName);
                }
                catch (InvalidOperationException)
                {
                    continue;
                }
                if (named) yield return pr;
            }
        }

        private void Dm_Load(object sender, EventArgs e)
        {

        }

        private void NotRecipientBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {            
        }

        private void NotRecipientBindingSource_DataMemberChanged(object sender, EventArgs e)
        {            
        }

        private void NotRecipientBindingSource_CurrentChanged(object sender, EventArgs e)
        {        
        }
    }
}
