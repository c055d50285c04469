/*
 * Imports a semicolon-separated CSV of accounts, each row holding an initial balance and twelve
 * monthly debit/credit pairs. The page checks the rows against the Accounts and AccMonthTrnDC
 * tables, shows the result in nested repeaters with override checkboxes, and on import writes
 * batched SQL updates and inserts. The parsed list is kept in Session between postbacks, so the
 * per-cell statuses that the checkboxes change survive until import. The Attach postback parses,
 * analyzes and binds. Later postbacks rewire the checkboxes in OnInit before their events fire.
 * Import then saves, clears the session list and redirects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Web.Profile;
using System.Web.UI.WebControls;

using LantaVio;
using System.Data;
using System.Linq;


public partial class Add_CrrListAndCollationsImport : AddPage
{
    /// <summary>
    /// Account states set during analysis. Only Correct accounts are written on import. Any account
    /// the database lookup does not reach stays Unanlized and is then turned into NotExistInTORBETO.
    /// </summary>
    protected enum AccountStatus
    {
        Unanlized, DublicateNumber, NotExistInTORBETO, IsAccumulative, Correct, ImportedFailed
    }
    protected enum SumType
    {
        Debit, Credit
    }
    /// <summary>
    /// Per-cell state of one debit or credit value. Only ReadyToImportNew and ReadyToImportOverride
    /// cells with a value are written, and PendingImport marks cells already put into the SQL
    /// batch.
    /// </summary>
    protected enum SumStatus
    {
        Unanalyzed, IncorrectNumber, NumberNegative, NumberOverflow, DebitOrCredit
        , NumberAlreadyExist, ReadyToImportOverride, ReadyToImportNew
        , PendingImport, ImportComplete, ImportFailed, DbValue
    }

    /// <summary>
    /// Upper bound for a parsed sum. Larger text values get NumberOverflow and no value.
    /// </summary>
    const decimal maxSumDecimal = 9999999999.999M;
    /// <summary>
    /// Index into AccountList of the account whose inner repeater items are being created. It is
    /// reset to -1 at the outer header and advanced at each inner item 0.
    /// </summary>
    private int currentAccountIndex;


    /// <summary>
    /// One CSV row. Turnovers[0] is the initial balance and Turnovers[1..12] are the months, so a
    /// list index doubles as the MonthId used in AccMonthTrnDC.
    /// </summary>
    protected class AccountItem
    {
        List<Turnover> lsPair = new List<Turnover>();

        public string AccName { get; set; }
        AccountStatus accountState;
        public AccountStatus AccountState
        {
            get
            {
                return this.accountState;
            }
            set
            {
                this.accountState = value;
            }
        }
        public bool IsAccumulative { get; set; }
        /// <summary>
        /// Write-only setter that appends, the same as Add.
        /// </summary>
        public Turnover NextTurnover
        {
            set
            {
                lsPair.Add(value);
            }
        }

        /// <summary>
        /// Any state other than Correct is shown with markRed.
        /// </summary>
        public string CssAccount
        {
            get
            {
                return GetCss(this.AccountState);
            }
        }
        public string ToolTipAccount
        {
            get
            {
                return GetToolTip(this.AccountState);
            }
        }


        /// <summary>
        /// Returns a message for each problem state, and an empty string for Correct and for
        /// Unanlized.
        /// </summary>
        private static string GetToolTip(AccountStatus enumState)
        {
            if (enumState == AccountStatus.Correct)
                return "";
            if (enumState == AccountStatus.IsAccumulative)
                return "Nurodyta TORBETO sąskaita yra suminė.";
            if (enumState == AccountStatus.NotExistInTORBETO)
                return "Nurodyto TORBETO saskaitos numerio byloje nėra.";
            if (enumState == AccountStatus.DublicateNumber)
                return "Saskaitos numeris dubliuojasi.";
            if (enumState == AccountStatus.ImportedFailed)
                return "Įvyko klaida. Sąskaitos duomenys neišsaugoti.";
            return "";
        }

        private static string GetCss(AccountStatus enumState)
        {
            if (enumState != AccountStatus.Correct)
                return "markRed";
            return "markNo";
        }

        public string LocalAccNum { get; set; }
        public string CustomerAccNum { get; set; }

        public List<Turnover> Turnovers
        {
            get
            {
                return lsPair;
            }
            set
            {
                lsPair = value;
            }
        }
        /// <summary>
        /// DbNo, AccountId and AccName are filled from the Accounts row found during analysis.
        /// </summary>
        public string DbNo { get; set; }
        public int AccountId { get; set; }
        public bool IsIntBalance { get; set; }

        public void Add(Turnover pair)
        {
            lsPair.Add(pair);
        }
    }
    /// <summary>
    /// One debit or credit cell. Value is signed: debits are kept positive and credits negated, so
    /// a credit of 40 is stored as -40.
    /// </summary>
    protected class Sum
    {
        CheckBox checkBox;
        SumStatus status;
        SumType type;
        decimal? value;
        string text;

        /// <summary>
        /// Built from CSV text. ParseToNumber sets both the value and the status.
        /// </summary>
        public Sum(string text, SumType type)
        {
            this.text = text;
            this.type = type;
            value = ParseToNumber();
        }
        /// <summary>
        /// Built from a database value, with status DbValue. It is only used to read the value
        /// during analysis.
        /// </summary>
        public Sum(decimal? value, SumType type)
        {
            this.value = value;
            this.type = type;
            status = SumStatus.DbValue;
        }
        /// <summary>
        /// Checking the box turns a new or already-existing cell into an override. Unchecking
        /// changes nothing. Because the Sum lives in the session list, the new status is still
        /// there when Import runs.
        /// </summary>
        void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox.Checked)
            {
                if (status == SumStatus.ReadyToImportNew || status == SumStatus.NumberAlreadyExist)
                    status = SumStatus.ReadyToImportOverride;
            }
        }
        /// <summary>
        /// Must be called on every postback before the checkbox raises CheckedChanged, which is why
        /// the repeater ItemCreated handlers call it.
        /// </summary>
        public void SetCheckBox(CheckBox checkBox)
        {
            this.checkBox = checkBox;
            this.checkBox.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
        }
        /// <summary>
        /// Empty or null text leaves number at 0 and is accepted as zero. decimal.TryParse uses the
        /// current culture. Example: "12.5" as debit gives 12.5 and as credit gives -12.5; "-3"
        /// gives NumberNegative; "abc" gives IncorrectNumber. Each of these failures returns null.
        /// </summary>
        private decimal? ParseToNumber()
        {
            decimal number = 0;

            if (string.IsNullOrEmpty(text) || decimal.TryParse(text, out number))
            {
                if (number > maxSumDecimal)
                {
                    status = SumStatus.NumberOverflow;
                    return null;
                }
                if (number < 0)
                {
                    status = SumStatus.NumberNegative;
                    return null;
                }
                status = SumStatus.ReadyToImportNew;
                if (this.type == SumType.Debit)
                    return number;
                return -number;

            }
            else
            {
                status = SumStatus.IncorrectNumber;
                return null;
            }
        }
        public virtual string ToolTip
        {
            get
            {
                if (this.status == SumStatus.ReadyToImportNew)
                    return "";
                if (this.status == SumStatus.NumberAlreadyExist)
                    return "Byloje suma jau įrašyta. Pažymėkite \"paukšteliu\", jei norite ją pakeisti naujais importuojamais duomenimis.";
                if (this.status == SumStatus.IncorrectNumber)
                    return "Nurodyta suma nėra skaičius.";
                if (this.status == SumStatus.NumberNegative)
                    return "Nurodyta suma nėra teigiamas skaičius.";
                if (this.status == SumStatus.NumberOverflow)
                    return "Nurodyta suma viršija 10 skaitmenų po kablelio.";
                if (this.status == SumStatus.DebitOrCredit)
                    return "Debetas arba kreditas turi buti lygus nuliui.";
                if (this.status == SumStatus.ImportFailed)
                    return "Įrašyti nepavyko.";
                return "";
            }
        }
        public string CssClass
        {
            get
            {
                // Only new and completed cells are unmarked, so overrides and existing values are
                // also shown in red.
                if (this.status != SumStatus.ReadyToImportNew && this.status != SumStatus.ImportComplete)
                    return "markRed";
                return "markNo";
            }
        }
        private bool ReadyToImport
        {
            get
            {
                if (this.status == SumStatus.ReadyToImportNew || this.status == SumStatus.ReadyToImportOverride)
                    return this.Value != null;
                return false;
            }
        }

        public SumStatus Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }
        public string Text
        {
            get
            {
                return text;
            }
        }
        public decimal? Value
        {
            get
            {
                return this.value;
            }
        }
        /// <summary>
        /// Format sections are positive;negative;zero. A debit shows positive values and blanks
        /// negatives. A credit blanks positives and prints its negated value without a sign. Zero
        /// prints as 0.00. Value must not be null.
        /// </summary>
        public string Formated
        {
            get
            {
                if (type == SumType.Debit)
                    return string.Format("{0:#,##0.00; ;#,##0.00}", this.Value.Value);
                else
                    return string.Format("{0: ;#,##0.00;#,##0.00}", this.Value.Value);
            }
        }
        /// <summary>
        /// Text of Value as inserted into the generated SQL statements.
        /// </summary>
        public string SqlValue
        {
            get
            {
                return this.Value.ToSql();
            }
        }
        public bool ExistsInDB { get; set; }

        /// <summary>
        /// True only for a new or override cell that parsed to a value.
        /// </summary>
        public bool IsCorrect
        {
            get
            {
                if (this.status == SumStatus.ReadyToImportNew || this.status == SumStatus.ReadyToImportOverride)
                    return this.Value != null;
                return false;
            }
        }
    }
    /// <summary>
    /// One debit/credit pair. The parameterless constructor leaves both Sums null.
    /// </summary>
    protected class Turnover
    {
        Sum debit;
        Sum credit;

        public Turnover(string debitText, string creditText)
        {
            debit = new Sum(debitText, SumType.Debit);
            credit = new Sum(creditText, SumType.Credit);
        }

        public Turnover()
        {
        }

        public int MonthId { get; set; }
        public int AcountId { get; set; }

        public Sum Debit
        {
            get
            {
                return debit;
            }
            set
            {
                debit = value;
            }
        }
        public Sum Credit
        {
            get
            {
                return credit;
            }
            set
            {
                credit = value;
            }
        }
        /// <summary>
        /// Set during analysis when an AccMonthTrnDC row exists for this month. It makes the save
        /// emit an update instead of an insert.
        /// </summary>
        public bool ExistInDB { get; set; }
    }
    /// <summary>
    /// Initial balance is stored as one signed number, so both sides being non-zero is rejected.
    /// </summary>
    protected class InitialBalance : Turnover
    {
        public InitialBalance(string debitText, string creditText)
            : base(debitText, creditText)
        {

            // Example: "100";"50" marks both cells DebitOrCredit, while "100";"" leaves credit at
            // 0 and both cells importable.
            if (this.Debit.Status == SumStatus.ReadyToImportNew && this.Credit.Status == SumStatus.ReadyToImportNew)
            {
                if (this.Debit.Value != null && (this.Debit.Value != 0 || this.Debit.Value == null))
                {
                    if (this.Credit.Value != null && (this.Credit.Value != 0 || this.Credit.Value == null))
                    {

                        this.Debit.Status = SumStatus.DebitOrCredit;
                        this.Credit.Status = SumStatus.DebitOrCredit;
                    }
                }
            }
        }
    }

    #region Properties

    /// <summary>
    /// Keyed by the page type name. Holds the parsed rows and their Sum objects across postbacks,
    /// and is cleared after a successful import.
    /// </summary>
    List<AccountItem> AccountList
    {
        get
        {
            return (List<AccountItem>)Session[this.GetType().FullName + "AccountList"];
        }
        set
        {
            Session[this.GetType().FullName + "AccountList"] = value;
        }
    }
    /// <summary>
    /// Return URL to the list page. It carries the current docCode, or an empty value when the
    /// request has none.
    /// </summary>
    protected string UrlCrrListAndCollation
    {
        get
        {
            string fullTemplateUrl = "~/add/CrrListAndCollations.aspx?docCode={0}";
            string docCode = Request["docCode"];

            return fullTemplateUrl.Arguments(string.IsNullOrEmpty(docCode) ? "" : docCode);
        }
    }
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    #endregion Properties

    /// <summary>
    /// Runs only on a postback after an analyzed file, when no new file is posted. The repeater
    /// rebuilds its items from view state, and this handler lets the checkboxes be attached to the
    /// session Sums before CheckedChanged fires. When a file is posted, LoadCsvFile hooks the
    /// handler itself.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        if (AccountList != null && AccountList.Count > 0 && !fuCrrAndCllImport.HasFile)
        {
            this.rptAccDebitCredit.ItemCreated += new RepeaterItemEventHandler(rptAccDebitCredit_ItemCreated);
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        ((Master_MasterPage)this.Master).SetGrdDocRsrRmrVisibility(false);
        ((Master_MasterPage)this.Master).SetGrdCmnCncVisibility(false);

        // Cleared each request, so a message shows only for the postback that set it.
        errorMessage.Text = "";
    }
    protected override void OnLoadComplete(EventArgs e)
    {
        Page.Title = "TORBETO - " + (Page as TorbetoPage).getDocumentCode() + " Importavimas";
        ((Master_MasterPage)this.Master).SetHeaderTitle((Page as TorbetoPage).getDocumentCode() + " Importavimas");
        base.OnLoadComplete(e);
    }

    /// <summary>
    /// Hooks the inner repeater of each account row. The header comes first, so resetting to -1
    /// makes the first account's item 0 move the index to 0.
    /// </summary>
    void rptAccDebitCredit_ItemCreated(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            Repeater rptDebitCredits = (Repeater)e.Item.FindControl("rptDebitCredits");
            rptDebitCredits.ItemCreated += new RepeaterItemEventHandler(rptDebitCredits_ItemCreated);
        }
        else if (e.Item.ItemType == ListItemType.Header)
        {
            currentAccountIndex = -1;
        }
    }


    /// <summary>
    /// Relies on inner items being created account by account, in order. Example: header gives -1;
    /// account A item 0 gives 0, and A's items 1..12 reuse it; account B item 0 gives 1. Each
    /// parsed account has 13 turnovers, so itemIndex is always a valid list index.
    /// </summary>
    void rptDebitCredits_ItemCreated(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {

            int itemIndex = e.Item.ItemIndex;
            if (itemIndex == 0)
            {
                currentAccountIndex++;
            }

            Turnover pair = AccountList[currentAccountIndex].Turnovers[itemIndex];
            CheckBox cbDebitOverride = (CheckBox)e.Item.FindControl("cbDebitOverride");
            pair.Debit.SetCheckBox(cbDebitOverride);

            CheckBox cbCreditOverride = (CheckBox)e.Item.FindControl("cbCreditOverride");
            pair.Credit.SetCheckBox(cbCreditOverride);
        }
    }

    /// <summary>
    /// Wired only in BindMainRepeater, because inner repeaters are data-bound only on an explicit
    /// bind. On later postbacks they come back from view state.
    /// </summary>
    private void rptAccDebitCredit_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            Repeater rptDebitCredits = (Repeater)e.Item.FindControl("rptDebitCredits");
            AccountItem item = (AccountItem)e.Item.DataItem;
            rptDebitCredits.DataSource = item.Turnovers;
            rptDebitCredits.DataBind();
        }
        else if (e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Header)
        {
            // The header repeater is bound to the first account's turnovers only to produce one
            // header column per turnover.
            if (AccountList != null && AccountList.Count > 0)
            {
                Repeater rptDebitCreditHeader = (Repeater)e.Item.FindControl("rptDebitCreditHeader");
                rptDebitCreditHeader.DataSource = AccountList[0].Turnovers;
                rptDebitCreditHeader.DataBind();
            }
        }
    }

    protected void btnAttach_Click(object sender, EventArgs e)
    {
        try
        {
            LoadCsvFile();
        }
        catch (Exception ex)
        {
            errorMessage.Text = ex.Message;
        }
    }

    /// <summary>
    /// On success the session list is cleared and the page redirects. If saving throws, the list
    /// stays in session with failed statuses and the message is shown.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        try
        {
            if (AccountList != null && AccountList.Count > 0)
            {
                SaveAccountsData(AccountList);
                AccountList = null;
                Response.Redirect(UrlCrrListAndCollation, true);
            }
            else
                throw new Exception("Byla nenuskaityta arba nuskaitytoje byloje nėra duomenų.");
        }
        catch (Exception ex)
        {
            errorMessage.Text = ex.Message;
        }

    }

    void BindMainRepeater()
    {
        rptAccDebitCredit.ItemDataBound += new RepeaterItemEventHandler(rptAccDebitCredit_ItemDataBound);
        rptAccDebitCredit.DataSource = AccountList;
        rptAccDebitCredit.DataBind();
    }

    /// <summary>
    /// Validates the name, a case-insensitive .csv extension and non-empty content, then parses and
    /// analyzes. It hooks ItemCreated here because OnInit skips it when a file is posted.
    /// </summary>
    void LoadCsvFile()
    {
        if (string.IsNullOrEmpty(fuCrrAndCllImport.FileName))
            throw new Exception("Nenurodyta byla.");
        if (System.IO.Path.GetExtension(fuCrrAndCllImport.FileName).ToLower() != ".csv")
            throw new Exception("Netinkamas pasirinktos bylos pavadinimo plėtinys.");

        if (fuCrrAndCllImport.HasFile && fuCrrAndCllImport.PostedFile.ContentLength > 0)
        {
            AccountList = new List<AccountItem>();
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(fuCrrAndCllImport.FileBytes))
            {
                AccountList = ParseCsv(stream, ';');
            }
        }
        else
            throw new Exception("Byloje nėra duomenų.");

        this.rptAccDebitCredit.ItemCreated += new RepeaterItemEventHandler(rptAccDebitCredit_ItemCreated);
        // Analysis queries the database, so it runs only when at least one row was accepted.
        if (AccountList.Count > 0)
        {
            AnalyzeTORBETOAccounts();
        }

        BindMainRepeater();
    }

    /// <summary>
    /// Builds the list directly in the session property and returns it. Rows that
    /// AnalyzeAccountDataRow rejects are skipped. Any error is rethrown with a prefixed message.
    /// </summary>
    List<AccountItem> ParseCsv(System.IO.MemoryStream memoryContent, char delimeter)
    {
        AccountList = new List<AccountItem>();

        try
        {
            using (System.IO.StreamReader sr = new System.IO.StreamReader(memoryContent))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    string[] dataRow = line.Split(delimeter);
                    AccountItem item = AnalyzeAccountDataRow(dataRow);
                    if (item != null)
                        AccountList.Add(item);
                }
            }
        }
        catch (Exception ex)
        {
            throw new Exception("Analizuojant bylos duomenis įvyko klaida." + ex.Message);
        }
        return AccountList;
    }

    /// <summary>
    /// Needs at least three columns and a non-empty first column, otherwise it returns null.
    /// Columns are: 0 local number, 1 customer number, 2-3 initial debit/credit, and 4..27 the
    /// twelve month pairs. Missing columns become empty text and therefore zero. Example:
    /// "1010;X;100;;5;" gives initial 100/0, month 1 5/0, and months 2-12 0/0.
    /// </summary>
    AccountItem AnalyzeAccountDataRow(string[] dataRow)
    {
        AccountItem item = null;
        if (dataRow != null && dataRow.Length > 2 && !string.IsNullOrEmpty(dataRow[0]))
        {
            item = new AccountItem();
            item.LocalAccNum = dataRow[0];
            item.CustomerAccNum = dataRow[1];
            string debitText = "";
            string creditText = "";
            if (2 < dataRow.Length)
            {
                debitText = dataRow[2];
                if (3 < dataRow.Length)
                {
                    creditText = dataRow[3];
                }
            }
            item.Add(new InitialBalance(debitText, creditText));

            const int turnovers = 12;
            // Twelve iterations, i = 4, 6, ... 26, taking columns i and i+1.
            for (int i = 4; i < (turnovers * 2) + 4; i += 2)
            {
                debitText = "";
                creditText = "";

                if (i < dataRow.Length)
                {
                    debitText = dataRow[i];
                    if (i + 1 < dataRow.Length)
                        creditText = dataRow[i + 1];
                }
                item.Add(new Turnover(debitText, creditText));
            }
        }
        return item;
    }
    /// <summary>
    /// Paging helper. Block 1 of size 250 is items 250..499.
    /// </summary>
    static IEnumerable<TSource> TakePart<TSource>(IEnumerable<TSource> source,
                                                   int currentBlock, int rowsBlockSize)
    {
        return source.Skip(currentBlock * rowsBlockSize)
                     .Take(rowsBlockSize);
    }
    /// <summary>
    /// Marks duplicate numbers, looks up the unique numbers in blocks of 250, and flags cells whose
    /// values already exist in the database. Only Correct accounts are saved later.
    /// </summary>
    void AnalyzeTORBETOAccounts()
    {
        Hashtable hasAccounts = new Hashtable();
        Hashtable hasDublicateAccounts = new Hashtable();
        // Sorting groups equal numbers, and the result is written back to the session list.
        AccountList = AccountList.OrderBy(a => a.LocalAccNum).ToList();
        listAccountNums = new List<string>();


        foreach (var item in AccountList)
        {
            // The first occurrence goes into hasAccounts. The second marks both rows duplicate and
            // moves the first out of the lookup. A third or later one hits this branch.
            // listAccountNums is kept equal to the keys of hasAccounts.
            if (hasDublicateAccounts.ContainsKey(item.LocalAccNum))
                item.AccountState = AccountStatus.DublicateNumber;
            else if (!hasAccounts.ContainsKey(item.LocalAccNum))
            {
                hasAccounts.Add(item.LocalAccNum, item);
                listAccountNums.Add(item.LocalAccNum);
            }
            else
            {
                ((AccountItem)hasAccounts[item.LocalAccNum]).AccountState = AccountStatus.DublicateNumber;
                item.AccountState = AccountStatus.DublicateNumber;
                hasDublicateAccounts.Add(item.LocalAccNum, hasAccounts[item.LocalAccNum]);
                hasAccounts.Remove(item.LocalAccNum);
                listAccountNums.Remove(item.LocalAccNum);
            }
        }

        int rowsNumblock = 250;
        // Example: 600 unique numbers run blocks 0, 1 and 2, covering 250, 250 and 100 numbers.
        for (int i = 0; rowsNumblock * i < hasAccounts.Count; i++)
        {
            // Single quotes are doubled so that each number forms one SQL string literal in the IN
            // list.
            var nums = TakePart(listAccountNums, i, rowsNumblock).Select(x => "'{0}'".Arguments(x.Replace("'", "''")));
            string paramNums = string.Join(",", nums.ToArray());

            string accountQuery = "select Id, No, Name, Accumulative, IntBalance from Accounts where No in ({0})".Arguments(paramNums);
            var listAccount = DbServer.Main.GetDataTable(accountQuery).AsEnumerable().Select(
                x => new
                {
                    AccName = x["Name"].ToString()
                    ,
                    AccountId = x["Id"].ToInt().Value
                    ,
                    DbNo = x["No"].ToString()
                    ,
                    IsAccumulative = x["Accumulative"].ToBool().Value
                    ,
                    IntBalance = x["IntBalance"].ToDecimal()
                }
                );


            //check accounts turnovers
            string turnoversQuery = "select a.Debit, a.Credit, a.MonthId, a.AccountId"
                + " from AccMonthTrnDC a "
                + " inner join Accounts c on a.AccountId=c.Id where c.No in ({0})".Arguments(paramNums);

            // Existing monthly rows for the accounts in this block.
            var existInDBTurnover = DbServer.Main.GetDataTable(turnoversQuery).AsEnumerable().Select(
                x => new
                {
                    Debit = new Sum(x["Debit"].ToDecimal(), SumType.Debit)
                    ,
                    Credit = new Sum(x["Credit"].ToDecimal(), SumType.Credit)
                    ,
                    MonthId = x["MonthId"].ToInt().Value
                    ,
                    AccountId = x["AccountId"].ToInt().Value
                });

            // Materialized once so the rows and their Sum objects are built once per block, not
            // once per account.
            var listExistInDBTurnover = existInDBTurnover.ToList();

            foreach (var account in listAccount)
            {
                // The row is found by the No column as the database returns it.
                AccountItem item = (AccountItem)hasAccounts[account.DbNo];
                item.AccountId = account.AccountId;
                item.AccName = account.AccName;
                // An existing initial balance turns both new initial-balance cells into
                // NumberAlreadyExist, so they are written only if their checkbox is ticked.
                if (account.IntBalance != null)
                {
                    var turn = item.Turnovers[0];

                    decimal? debit = turn.Credit.Value;
                    if (debit != null && turn.Credit.Status == SumStatus.ReadyToImportNew)
                        item.Turnovers[0].Credit.Status = SumStatus.NumberAlreadyExist;

                    decimal? credit = turn.Debit.Value;
                    if (credit != null && turn.Debit.Status == SumStatus.ReadyToImportNew)
                        item.Turnovers[0].Debit.Status = SumStatus.NumberAlreadyExist;

                }
                // Found accounts become Correct unless they are accumulative. Anything not found
                // stays Unanlized.
                item.AccountState = account.IsAccumulative ? AccountStatus.IsAccumulative : AccountStatus.Correct;

                foreach (var turnover in listExistInDBTurnover.Where(a => a.AccountId == account.AccountId))
                {
                    // MonthId is used directly as the turnover index, so months 1..12 match CSV
                    // pairs 1..12.
                    var turn = item.Turnovers[turnover.MonthId];
                    if (turn != null)
                    {
                        turn.ExistInDB = true;
                        decimal? debit = turnover.Debit.Value;
                        if (debit != null && turn.Debit.Status == SumStatus.ReadyToImportNew)
                            turn.Debit.Status = SumStatus.NumberAlreadyExist;

                        if (turnover.Credit.Value != null && turn.Credit.Status == SumStatus.ReadyToImportNew)
                            turn.Credit.Status = SumStatus.NumberAlreadyExist;

                    }
                }
            }
        }


        //set all other accounts (no in db) to NotExistInTORBETO 
        foreach (var item in AccountList.Where(a => a.AccountState == AccountStatus.Unanlized))
        {
            // Duplicates keep DublicateNumber, because only Unanlized rows reach this point.
            item.AccountState = AccountStatus.NotExistInTORBETO;
        }

    }

    /// <summary>
    /// Builds SQL for Correct accounts into one text buffer on a single connection. Written cells
    /// move to PendingImport, and after all batches run they move to ImportComplete or, on an
    /// exception, ImportFailed.
    /// </summary>
    void SaveAccountsData(List<AccountItem> accountsList)
    {
        if (accountsList != null && accountsList.Count > 0)
        {
            DbServer db = new DbServer();
            db.Connect();

            // Initial balance is one signed column: a positive value for a debit and a negative
            // one for a credit.
            string initQueryForUpdate = "update Accounts set IntBalance = {1} where Id = {0}";
            // {4} and {6} are column names, {5} an optional comma, {2} and {3} the values. Example
            // for month 3 of account 17 with both columns: insert AccMonthTrnDC (MonthId ,
            // AccountId, Debit , Credit) values (3,17,<debit>,<credit>).
            string insertQuery = "insert AccMonthTrnDC (MonthId , AccountId, {4} {5} {6}) values ({0},{1},{2}{5}{3})";
            // Column names arrive as "Debit=" or "Credit=". An omitted column leaves its
            // placeholders empty, as in "set   Credit=<credit>".
            string updateQuery = "update AccMonthTrnDC set {4}{2} {5} {6}{3} where MonthId = {0} and AccountId = {1}";

            string debitValue = "";
            string creditValue = "";
            string debit = "";
            string credit = "";

            StringBuilder sbQuery = new StringBuilder();
            int modulus = 0;
            // The count is checked only after a whole account, so a batch can exceed 1000 by up to
            // one account's 13 statements.
            int batchSize = 1000;
            try
            {
                foreach (AccountItem account in accountsList.Where(a => a.AccountState == AccountStatus.Correct))
                {
                    if (account.Turnovers.Count > 0)
                    {
                        Turnover initBalance = account.Turnovers[0];
                        // Both sides importable together, either both new or both overridden.
                        if (initBalance.Debit.Status == SumStatus.ReadyToImportOverride && initBalance.Credit.Status == SumStatus.ReadyToImportOverride
                        || initBalance.Debit.Status == SumStatus.ReadyToImportNew && initBalance.Credit.Status == SumStatus.ReadyToImportNew)
                        {
                            // Writes the debit when it is positive or when both sides are zero.
                            // Example: debit "" and credit "40" gives 0 and -40, so this branch
                            // fails and the next one writes -40.
                            if (initBalance.Debit.Value != null && initBalance.Debit.Value > 0 && initBalance.Debit.Value != null
                                || initBalance.Debit.Value != null && initBalance.Debit.Value == 0 && initBalance.Debit.Value != null && initBalance.Credit.Value != null && initBalance.Credit.Value == 0 && initBalance.Credit.Value != null)
                            {
                                sbQuery.AppendLine(string.Format(initQueryForUpdate, account.AccountId, initBalance.Debit.SqlValue));
                                initBalance.Debit.Status = SumStatus.PendingImport;
                                modulus++;
                            }
                            else if (initBalance.Credit.Value != null && initBalance.Credit.Value <= 0 && initBalance.Credit.Value != null)
                            {
                                sbQuery.AppendLine(string.Format(initQueryForUpdate, account.AccountId, initBalance.Credit.SqlValue));
                                modulus++;
                                initBalance.Credit.Status = SumStatus.PendingImport;
                            }
                        }
                        else if (initBalance.Debit.Status == SumStatus.ReadyToImportOverride)
                        {
                            // Only the debit box was ticked, so only the debit is written.
                            sbQuery.AppendLine(string.Format(initQueryForUpdate, account.AccountId, initBalance.Debit.SqlValue));
                            modulus++;
                            initBalance.Debit.Status = SumStatus.PendingImport;
                        }
                        else if (initBalance.Credit.Status == SumStatus.ReadyToImportOverride)
                        {
                            sbQuery.AppendLine(string.Format(initQueryForUpdate, account.AccountId, initBalance.Credit.SqlValue));
                            modulus++;
                            initBalance.Credit.Status = SumStatus.PendingImport;
                        }
                    }
                    // i is also the MonthId written to the database.
                    for (int i = 1; i < account.Turnovers.Count; i++)
                    {
                        var turn = account.Turnovers[i];
                        debitValue = "";
                        creditValue = "";
                        debit = "";
                        credit = "";

                        // A value is written when importable. A new row gets 0 for a side that is
                        // not importable, so inserts always carry both columns. An existing row
                        // leaves that column out of the update.
                        if (turn.Credit.IsCorrect)
                        {
                            creditValue = turn.Credit.SqlValue;
                            credit = "Credit" + (!turn.ExistInDB ? "" : "=");
                            turn.Credit.Status = SumStatus.PendingImport;
                        }
                        else if (!turn.ExistInDB)
                        {
                            creditValue = "0";
                            credit = "Credit";
                            turn.Credit.Status = SumStatus.PendingImport;
                        }
                        if (turn.Debit.IsCorrect)
                        {
                            debitValue = turn.Debit.SqlValue;
                            debit = "Debit" + (!turn.ExistInDB ? "" : "=");
                            turn.Debit.Status = SumStatus.PendingImport;
                        }
                        else if (!turn.ExistInDB)
                        {
                            debitValue = "0";
                            debit = "Debit";
                            turn.Debit.Status = SumStatus.PendingImport;
                        }

                        // Nothing is emitted when the row exists and neither side is importable,
                        // for example existing values that were not ticked.
                        if (!string.IsNullOrEmpty(creditValue) || !string.IsNullOrEmpty(debitValue))
                        {
                            if (!turn.ExistInDB)
                            {
                                if (!string.IsNullOrEmpty(creditValue) && !string.IsNullOrEmpty(debitValue))
                                {
                                    sbQuery.AppendLine(string.Format(insertQuery, i, account.AccountId, debitValue, creditValue
                                        , debit, ",", credit));
                                }
                                else
                                {
                                    sbQuery.AppendLine(string.Format(insertQuery, i, account.AccountId, debitValue, creditValue
                                        , debit, "", credit));
                                }
                                modulus++;


                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(creditValue) && !string.IsNullOrEmpty(debitValue))
                                {
                                    sbQuery.AppendLine(string.Format(updateQuery, i, account.AccountId, debitValue, creditValue
                                        , debit, ",", credit));
                                }
                                else
                                {
                                    sbQuery.AppendLine(string.Format(updateQuery, i, account.AccountId, debitValue, creditValue
                                        , debit, "", credit));
                                }
                                modulus++;
                            }
                        }
                    }
                    // Flushes the buffer once enough statements have gathered, then starts a new
                    // buffer.
                    if (batchSize <= modulus)
                    {
                        db.Execute(sbQuery.ToString());
                        sbQuery = new StringBuilder();
                        modulus = 0;
                    }

                }

                // Sends the remaining statements that did not fill a full batch.
                if (modulus > 0)
                {
                    db.Execute(sbQuery.ToString());
                }

                foreach (AccountItem account in accountsList.Where(a => a.AccountState == AccountStatus.Correct))
                {
                    StatusChangeAfterImort(account.Turnovers, SumStatus.ImportComplete);
                }
            }
            catch (Exception ex)
            {
                // Every Correct account is marked failed, and each of its pending cells becomes
                // ImportFailed, before the error is rethrown with a prefixed message.
                foreach (AccountItem account in accountsList.Where(a => a.AccountState == AccountStatus.Correct))
                {
                    account.AccountState = AccountStatus.ImportedFailed;
                    StatusChangeAfterImort(account.Turnovers, SumStatus.ImportFailed);
                }
                throw new Exception("Importuojant byla įvyko klaida." + ex.Message);
            }
            finally
            {
                // Runs on success and on failure.
                db.Disconnect();
            }
        }

    }

    /// <summary>
    /// Moves every PendingImport cell, debit and credit, to the given final status.
    /// </summary>
    private void StatusChangeAfterImort(List<Turnover> list, SumStatus status)
    {
        foreach (var item in list.Where(x => x.Debit.Status == SumStatus.PendingImport))
        {
            item.Debit.Status = status;
        }
        foreach (var item in list.Where(x => x.Credit.Status == SumStatus.PendingImport))
        {
            item.Credit.Status = status;
        }
    }

    /// <summary>
    /// Unique account numbers in sorted order, used to page the database lookups. It is filled and
    /// trimmed alongside hasAccounts.
    /// </summary>
    List<string> listAccountNums;
}
