/*
 * Imports chat-log files into the backend service as conversation records. On load, bing fills the
 * dialog-type combo and the employee combo. createDialog then routes by the selected type Id to
 * SaveTaobao (plain text) or SaveJingdong (spreadsheet). Each of these cuts the file into
 * per-conversation strings and builds one CommunicationDialog per conversation, whose constructor
 * parses the lines into a statement DataTable. SaveToDB then obtains communication and statement
 * GUIDs through App.Controller.Client, inserts the communication, sends statement rows and adds
 * one online-reception row. SavePaiPai builds the same dialogs from an XML file, filling their
 * tables and GUIDs itself.
 */
using ZENNOBEX.EOService;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using MahApps.Metro.Controls;

namespace ZENNOBEX.Module.ImportDialog
{
    /// <summary>
    /// ImportDialog.xaml 的交互逻辑
    /// </summary>
    public partial class ImportDialog : Page
    {
        /// <summary>
        /// Set only by the constructor that receives the shell.
        /// </summary>
        private MainShell _mainShell;

        /// <summary>
        /// Backing list for comboBoxDiaTypes; each item's Id is the key that createDialog and
        /// comboBoxDiaTypes_SelectionChanged switch on.
        /// </summary>
        ObservableCollection<Dialogtype> dialogtypes = new ObservableCollection<Dialogtype>();
        /// <summary>
        /// Employee records from GetEmployeeByTypeAsync, bound to comboBoxCustServices; the
        /// selected one's Opiden becomes the operator id of an import.
        /// </summary>
        ObservableCollection<ZENNOBEX.EOService.CustomerService> ccs = new ObservableCollection<ZENNOBEX.EOService.CustomerService>();

        /// <summary>
        /// Marker tokens that stand in for blank lines and line breaks so Regex.Split can cut the
        /// text. CommunicationDialog splits on its own copies of the same strings, so the two pairs
        /// must stay identical. They hold no regex metacharacters and are matched literally, and
        /// any text that already contains a token would also be split there.
        /// </summary>
        string splitConvesationString = "Split_Convesation_String";
        string splitDialogistString = "Split_Dialogist_String";

        public ImportDialog()
        {
            // Leaves _mainShell null.
            this.InitializeComponent();
        }
        public ImportDialog(MainShell shell) 
        {
            this.InitializeComponent();
            this._mainShell = shell;
        } 
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            bing();
        }

        /// <summary>
        /// async void: awaits the employee list after the type combo is already bound, so the page
        /// shows the types before the service call returns.
        /// </summary>
        private async void bing()
        {
            dialogtypes.Add(new Dialogtype() { Id = "T", Name = "淘宝" });
            dialogtypes.Add(new Dialogtype() { Id = "J", Name = "京东" });

            this.comboBoxDiaTypes.SelectedValuePath = "Id";
            this.comboBoxDiaTypes.DisplayMemberPath = "Name";
            this.comboBoxDiaTypes.ItemsSource = dialogtypes;
            // Setting the index raises comboBoxDiaTypes_SelectionChanged, which shows
            // spCustService because the first entry is not "P".
            this.comboBoxDiaTypes.SelectedIndex = 0;

            var customerServices = await App.Controller.Client.GetEmployeeByTypeAsync("");
            foreach (var item in customerServices)
            {
                ccs.Add(item);
            }

            comboBoxCustServices.IsEditable = true;
            comboBoxCustServices.SelectedValuePath = "Opiden";
            comboBoxCustServices.DisplayMemberPath = "Opuser";
            comboBoxCustServices.ItemsSource = ccs;

            // Preselects the first employee whose Opuser equals the signed-in user name; if none
            // matches, nothing is selected.
            for (int i = 0; i < ccs.Count; i++)
            {
                ZENNOBEX.EOService.CustomerService item = ccs[i];
                if (App.Controller.UserName == item.Opuser)
                {
                    comboBoxCustServices.SelectedIndex = i;
                    break;
                }
            }
        }

        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {

        }

        private void btnOpenFile_Click(object sender, RoutedEventArgs e)
        {
            // Only records the chosen path in txtFileName; no file is read until createDialog
            // runs.
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.Filter = "所有文件|*.*";
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string path = openFileDialog.FileName;
                txtFileName.Text = path;
            }
        }
        /// <summary>
        /// Id/Name pair shown in comboBoxDiaTypes through DisplayMemberPath and SelectedValuePath.
        /// </summary>
        private class Dialogtype
        {
            private string id;
            private string name;

            public string Id
            {
                get { return id; }
                set { id = value; }
            }
            public string Name
            {
                get { return name; }
                set { name = value; }
            }
        }
        /// <summary>
        /// Holds one conversation: its parsed statement rows, the customer nickname and the GUIDs
        /// under which it is stored. The DateTime fields start at their default value (year 1, Jan
        /// 1), which the lazy getters treat as "not computed yet". The value 1980-01-01 is what the
        /// getters store when the table has no usable row.
        /// </summary>
        public class CommunicationDialog
        {
            /// <summary>
            /// Sent as the last argument of InsertOnlineReception.
            /// </summary>
            int programID = -1;//是机器人为0
            List<String> programers;//机器人的名称
            string type;//电商种类
            string source;//对话内容
            /// <summary>
            /// Written as OperatorID on service-side rows (T parsing) or on every row (J parsing);
            /// for "P" dialogs it is -1.
            /// </summary>
            short responseOpeartorID = -2;
            /// <summary>
            /// Filled lazily by GetCommunicationID through CommunicationGuid, or set directly by
            /// SavePaiPai.
            /// </summary>
            Guid communicationGuid;
            string custNickname;
            DateTime startTime;//开始时间
            DataTable dtStatement;
            DataTable dtOnlineReception;
            DateTime responseTime;//对话会话响应时间
            DateTime endTime;//结束时间
            DateTime entertime;//进入时间
            /// <summary>
            /// Filled by the same service call as communicationGuid and copied into every statement
            /// row's StatementGuid column.
            /// </summary>
            public Guid statementGuid;
            string splitConvesationString = "Split_Convesation_String";
            string splitDialogistString = "Split_Dialogist_String";

            /// <summary>
            /// Matches a service-side line: a fixed shop prefix and colon, then a bracketed part
            /// that is one character class (word characters, spaces, pipes, parentheses, braces,
            /// colons, digits) rather than a group, then "(yyyy-MM-dd HH:mm:ss):" and whitespace.
            /// Words are taken from the end of the match.
            /// </summary>
            string taobaoRegexStr_operator_1 = "佐丹奴官方旗舰店:[\\w | (\\(\\d{2}:\\d{2}:\\d{2}\\) | \\d ) ]+\\(+(\\d{4}-\\d{2}-\\d{2}\\s\\d{2}:\\d{2}:\\d{2})+\\):\\s";
            /// <summary>
            /// Customer line: any text, one or more "(yyyy-MM-dd HH:mm:ss)" stamps, then colons and
            /// optional whitespace. It is only tried after the service pattern has failed.
            /// </summary>
            string taobaoRegexStr_cust_1 = "(.)+(\\(\\d{4}-\\d{2}-\\d{2}\\s\\d{2}:\\d{2}:\\d{2}\\))+\\:+\\s*";

            /// <summary>
            /// Parses immediately: type "J" goes through getJDStatement, which needs programers to
            /// tell service lines apart, and "T" goes through getTBstatement. Any other type leaves
            /// dtStatement null until DtStatement is assigned.
            /// </summary>
            public CommunicationDialog(string type, string source, short responseOpeartorID, int programID, List<String> programers)
            {
                this.type = type;
                this.source = source;
                this.responseOpeartorID = responseOpeartorID;
                this.programID = programID;
                this.programers = programers;
                if (type == "J")
                {
                    dtStatement = getJDStatement(type);
                }
                else if (type == "T")
                {
                    dtStatement = getTBstatement(type);
                }
            }

            /// <summary>
            /// Only "T" is parsed here. For other types, dtStatement stays null, and SaveToDB skips
            /// the dialog unless DtStatement is set afterwards, as SavePaiPai does.
            /// </summary>
            public CommunicationDialog(string type, string source, short responseOpeartorID, int programID)
            {
                this.type = type;
                this.source = source;
                this.responseOpeartorID = responseOpeartorID;
                this.programID = programID;
                if (type == "T")
                {
                    dtStatement = getTBstatement(type);
                }
            }
            public DataTable DtStatement
            {
                get { return dtStatement; }
                set { dtStatement = value; }
            }
            /// <summary>
            /// Built once on first read, with untyped columns, which DataTable makes string
            /// columns, so InsertCommunication parses every value back. One row is added only when
            /// the statement table has rows. Example: rows at 10:00:05 (customer, -1) and 10:00:40
            /// (operator 12) give EnterTime 10:00:05, ResponseTime 10:00:40, EndTime 10:00:40 and
            /// ResponseOperatorID 12.
            /// </summary>
            public DataTable DtOnlineReception
            {
                get
                {
                    if (dtOnlineReception == null)
                    {
                        dtOnlineReception = new DataTable();
                        dtOnlineReception.Columns.Add("MachineGuid");
                        dtOnlineReception.Columns.Add("CommunicationGuid");
                        dtOnlineReception.Columns.Add("EnterTime");
                        dtOnlineReception.Columns.Add("Date");
                        dtOnlineReception.Columns.Add("ResponseOperatorID");
                        dtOnlineReception.Columns.Add("ResponseTime");
                        dtOnlineReception.Columns.Add("CustomerIP");
                        dtOnlineReception.Columns.Add("EndTime");
                        dtOnlineReception.Columns.Add("LastCustomerPulse");
                        dtOnlineReception.Columns.Add("LastCustomerGuid");

                        // 1980-01-01 here means the statement table was empty, so the table stays
                        // without rows and InsertCommunication inserts no reception.
                        if (Entertime != new DateTime(1980, 1, 1))
                        {
                            DataRow onlineRow = dtOnlineReception.NewRow();//将OnlineReception这张表的相关数据赋值
                            // With no service-side row, ResponseTime is the 1980 value and the
                            // operator id is forced to -1.
                            short id = ResponseTime == new DateTime(1980, 1, 1) ? (short)-1 : responseOpeartorID;
                            onlineRow["EnterTime"] = Entertime;
                            onlineRow["ResponseTime"] = ResponseTime;
                            onlineRow["EndTime"] = EndTime;
                            onlineRow["ResponseOperatorID"] = id;
                            // A fresh MachineGuid per dialog, a fixed loopback CustomerIP and an
                            // empty LastCustomerGuid; LastCustomerPulse reuses EndTime.
                            onlineRow["MachineGuid"] = Guid.NewGuid();
                            onlineRow["Date"] = Entertime.Date;
                            onlineRow["CustomerIP"] = "127.0.0.1";
                            onlineRow["LastCustomerPulse"] = EndTime;
                            onlineRow["LastCustomerGuid"] = Guid.Empty;
                            // Reading CommunicationGuid may trigger the service lookup in
                            // GetCommunicationID.
                            onlineRow["CommunicationGuid"] = CommunicationGuid;
                            dtOnlineReception.Rows.Add(onlineRow);
                        }
                    }
                    return dtOnlineReception;
                }
                set { dtOnlineReception = value; }
            }

            /// <summary>
            /// First row, in Time-column order, whose OperatorID is not -1, which in T parsing is
            /// the first service line. The result is cached in responseTime.
            /// </summary>
            private DateTime ResponseTime
            {
                get
                {
                    if (responseTime == new DateTime(1, 1, 1))
                    {
                        DataRow[] rows = DtStatement.Select("OperatorID <> -1", "Time asc");
                        if (rows.Length != 0)
                        {
                            responseTime = DateTime.Parse(rows[0]["Time"].ToString());
                        }
                        else
                        {
                            responseTime = new DateTime(1980, 1, 1);
                        }
                    }
                    return responseTime;
                }
            }
            /// <summary>
            /// Time of the last row after sorting on the Time column, or 1980-01-01 for an empty
            /// table; cached after the first read.
            /// </summary>
            private DateTime EndTime
            {
                get
                {
                    if (endTime == new DateTime(1, 1, 1))
                    {
                        DataRow[] rows = DtStatement.Select("", "Time asc");
                        if (rows.Length != 0)
                        {
                            endTime = DateTime.Parse(rows[rows.Length - 1]["Time"].ToString());
                        }
                        else
                        {
                            endTime = new DateTime(1980, 1, 1);
                        }
                    }
                    return endTime;
                }
            }
            /// <summary>
            /// Unlike ResponseTime and EndTime, takes the first row in insertion order, unsorted.
            /// It reads the dtStatement field directly; SaveToDB checks that field for null before
            /// this can run.
            /// </summary>
            private DateTime Entertime
            {
                get
                {
                    if (entertime == new DateTime(1, 1, 1))
                    {
                        if (dtStatement.Rows.Count > 0)
                        {
                            entertime = Convert.ToDateTime(dtStatement.Rows[0]["Time"].ToString());
                        }
                        else
                        {
                            entertime = new DateTime(1980, 1, 1);
                        }
                    }
                    return entertime;
                }
            }
            public DateTime StartTime
            {
                get { return startTime; }
                set { startTime = value; }
            }
            /// <summary>
            /// When no GUID has been set, asks the service for one; if StartTime was never set by
            /// parsing, it stays Guid.Empty.
            /// </summary>
            public Guid CommunicationGuid
            {
                get
                {
                    if (communicationGuid == Guid.Empty)
                    {
                        GetCommunicationID();
                    }

                    return communicationGuid;
                }
                set { communicationGuid = value; }
            }
            /// <summary>
            /// Shares GetCommunicationID with CommunicationGuid, so reading either one fills both.
            /// </summary>
            public Guid StatementGuid
            {
                get
                {
                    if (statementGuid == Guid.Empty)
                    {
                        GetCommunicationID();
                    }
                    return statementGuid;
                }
                set { statementGuid = value; }
            }
            public string CustNickname
            {
                get { return custNickname; }
                set { custNickname = value; }
            }

            /// <summary>
            /// Splits source on the line marker and turns each line into a row. Lines under 20
            /// characters are skipped, and a line whose time cannot be read is appended to the
            /// previous row's Words as a continuation. A service match gives "O" with
            /// responseOpeartorID; anything else gives "I" with -1. TransactionID changes on the
            /// first customer line after a service line, so customer lines C1, service line S1 and
            /// customer line C2 get ids A, A, B.
            /// </summary>
            private DataTable getTBstatement(string type)
            {
                DataTable statementDT = new DataTable();
                statementDT.Columns.Add("StatementGuid");
                statementDT.Columns.Add("Sequence");
                statementDT.Columns.Add("Words");
                statementDT.Columns.Add("InOut");
                statementDT.Columns.Add("Time");
                statementDT.Columns.Add("OperatorID");
                statementDT.Columns.Add("TransactionID");
                Regex regex = new Regex(taobaoRegexStr_operator_1, RegexOptions.IgnoreCase);
                Regex regex1 = new Regex(taobaoRegexStr_cust_1, RegexOptions.IgnoreCase);
                Match match;
                Match match1;

                // isRe records whether a service line has appeared since the last TransactionID
                // change.
                Guid transactionID = Guid.NewGuid();
                bool isRe = false;//for transactionID是否换
                int index = 0;
                string[] exchanges = Regex.Split(source, splitDialogistString);
                foreach (string message in exchanges)//遍历对话中每句话
                {
                    if (message.Length < 20)
                    {
                        continue;
                    }
                    try
                    {
                        // Takes the 19 characters after the first "(" as yyyy-MM-dd HH:mm:ss.
                        // Without a "(", IndexOf gives -1 and the cut starts at 0. A too-short
                        // tail or an unparsable time throws into the outer catch.
                        string timeStr = message.Substring(message.IndexOf("(") + 1, 19);//取对话的时间
                        DateTime time = Convert.ToDateTime(timeStr);
                        if (index == 0)
                        {
                            // startTime is taken from the first line with a readable time;
                            // GetCommunicationID needs it before any GUID lookup can happen.
                            startTime = time;
                        }
                        index++;
                        short _operatorid = -1;//判断是不是客户说的话 == -1代表客户的
                        string inout = "I";
                        string words = String.Empty;//分割出来的对话
                        match = regex.Match(message);//正则匹配
                        if (match.Success)//匹配成功是客服的话
                        {
                            _operatorid = responseOpeartorID;
                            words = message.Substring(match.Index + match.Length);
                            inout = "O";
                            isRe = true;
                        }
                        else
                        {
                            match1 = regex1.Match(message);
                            if (match1.Success)//如果是客户的话
                            {
                                words = message.Substring(match1.Index + match1.Length);
                                // The text before the first "(" of each customer line; later
                                // customer lines overwrite it, so the last one wins.
                                custNickname = message.Substring(0, message.IndexOf("("));
                            }
                            if (isRe)
                            {
                                transactionID = Guid.NewGuid();
                                isRe = false;
                            }
                        }
                        DataRow nrRow = statementDT.NewRow();
                        nrRow["StatementGuid"] = StatementGuid;
                        nrRow["Sequence"] = Guid.NewGuid();
                        // Capped at 499 characters before trimming, so the stored text can be
                        // shorter still.
                        if (words.Length > 499) words = words.Substring(0, 499);
                        // A row whose text is blank gets a fixed placeholder text instead.
                        if (words.Trim().Length == 0) words = "没有对话内容";
                        nrRow["Words"] = words.Trim();
                        nrRow["InOut"] = inout;
                        nrRow["Time"] = time;
                        nrRow["OperatorID"] = _operatorid;
                        nrRow["TransactionID"] = transactionID;
                        // A failed Rows.Add is only logged and that row is lost.
                        try
                        {
                            statementDT.Rows.Add(nrRow);
                        }
                        catch
                        {
                            Console.WriteLine(" nr.Rows.Add(nrRow) 出错");
                        }
                    }
                    catch
                    {
                        // A continuation before any row exists is dropped. The raw line is
                        // appended with no separator and no length cap.
                        if (statementDT.Rows.Count > 0)
                        {
                            DataRow lastrow = statementDT.Rows[statementDT.Rows.Count - 1];
                            lastrow["Words"] = lastrow["Words"] + message;
                        }
                    }
                }
                return statementDT;
            }

            /// <summary>
            /// Reads lines that SaveJingdong builds as "yyyy-MM-dd HH:mm:ss name:text": the first
            /// 19 characters are the time and the speaker starts at index 20. The leading date-only
            /// piece of each conversation is 10 characters long and is dropped by the length check.
            /// </summary>
            public DataTable getJDStatement(string type)
            {
                DataTable statementDT = new DataTable();
                statementDT.Columns.Add("StatementGuid");
                statementDT.Columns.Add("Sequence");
                statementDT.Columns.Add("Words");
                statementDT.Columns.Add("InOut");
                statementDT.Columns.Add("Time");
                statementDT.Columns.Add("OperatorID");
                statementDT.Columns.Add("TransactionID");

                Guid transactionID = Guid.NewGuid();
                bool isRe = false;//for transactionID是否换
                int index = 0;
                string[] exchanges = Regex.Split(source, splitDialogistString);
                foreach (string message in exchanges)//遍历对话中每句话
                {
                    if (message.Length < 20)
                    {
                        continue;
                    }
                    try
                    {
                        DateTime time = Convert.ToDateTime(message.Substring(0, 19));
                        if (index == 0)
                        {
                            startTime = time;
                        }
                        index++;
                        // Unlike getTBstatement, OperatorID is responseOpeartorID on every row,
                        // customer lines included.
                        short _operatorid = responseOpeartorID;
                        string inout = "I";
                        string words = String.Empty;//分割出来的对话
                        // Tests each service name in turn. A match sets "O" and stops. Every
                        // non-matching name runs the customer branch, which strips the text up to
                        // the first colon as the speaker. If programers is empty, words stays
                        // empty and the row is "I". A line after index 20 with no colon makes
                        // Substring throw, and the line is joined to the previous row.
                        foreach (string str in programers)
                        {
                            if (message.Contains(str + ":"))
                            {
                                inout = "O";
                                // Replace strips every occurrence of "name:" in the line, not only
                                // the speaker prefix.
                                words = message.Substring(20, message.Length - 20).Replace(str + ":", "");
                                isRe = true;
                                break;
                            }
                            else
                            {
                                string str3 = message.Substring(20, (message.Length - 20));
                                string custStr = str3.Substring(0, str3.IndexOf(":"));
                                words = str3.Replace(custStr + ":", "");
                                // Only the first customer name seen is kept.
                                if (String.IsNullOrEmpty(custNickname))
                                {
                                    custNickname = custStr;
                                }
                                if (isRe)
                                {
                                    transactionID = Guid.NewGuid();
                                    isRe = false;
                                }
                            }
                        }
                        DataRow nrRow = statementDT.NewRow();
                        nrRow["StatementGuid"] = StatementGuid;
                        nrRow["Sequence"] = Guid.NewGuid();
                        // Unlike getTBstatement, empty text is stored as is, with no placeholder.
                        if (words.Length > 499) words = words.Substring(0, 499);
                        nrRow["Words"] = words.Trim();
                        nrRow["InOut"] = inout;
                        nrRow["Time"] = time;
                        nrRow["OperatorID"] = _operatorid;
                        nrRow["TransactionID"] = transactionID;
                        try
                        {
                            statementDT.Rows.Add(nrRow);
                        }
                        catch
                        {
                            Console.WriteLine(" nr.Rows.Add(nrRow) 出错");
                        }
                    }
                    catch
                    {
                        if (statementDT.Rows.Count > 0)
                        {
                            DataRow lastrow = statementDT.Rows[statementDT.Rows.Count - 1];
                            lastrow["Words"] = lastrow["Words"] + message;
                        }
                    }
                }
                return statementDT;
            }
            /// <summary>
            /// Fills both GUIDs through out parameters, keyed by the first parsed time, the type
            /// and the nickname. With StartTime still at its default, no call is made and the GUIDs
            /// stay empty.
            /// </summary>
            private void GetCommunicationID()
            {
                if (StartTime != new DateTime(1, 1, 1))
                {
                    App.Controller.Client.GetCommunicationOnlineByTime_new(StartTime, type, CustNickname, out communicationGuid, out statementGuid);
                }
            }

            /// <summary>
            /// Dialogs with no statement table or no nickname are skipped; a T conversation in
            /// which no customer line matched has no nickname.
            /// </summary>
            public void SaveToDB()
            {
                if ((dtStatement != null) && (!String.IsNullOrEmpty(CustNickname)))
                {
                    InsertCommunication(CommunicationGuid, StatementGuid, CustNickname, Entertime, type);
                }
            }
            /// <summary>
            /// Inserts the communication, then sends statement rows through UpdateStatementChat,
            /// then the reception row. If the service already holds rows for this communication,
            /// only newer rows are sent, so importing the same file again adds just the later
            /// lines.
            /// </summary>
            private void InsertCommunication(Guid communicationGuid, Guid statementGuid, string nickName, DateTime entertime, string type)
            {
                //向Communication表插入数据
                int result = App.Controller.Client.InsertCommunication(CommunicationGuid, StatementGuid, CustNickname, Entertime, type);
                // A result below 1 is logged as "already inserted"; either way the statement and
                // reception steps still run.
                if (result < 1)
                {
                    Console.WriteLine("{0}  {1}  已经插入", communicationGuid, nickName);
                }
                else
                {
                    Console.WriteLine("{0}  {1}  插入成功", communicationGuid, nickName);
                }
                // Existing rows for this communication, newest first, so rows[0] holds the latest
                // stored time.
                DataRow[] rows = App.Controller.Client.GetDTStatementChat(CommunicationGuid).Tables[0].Select("", "Time desc");

                if (rows.Length > 0)
                {
                    DateTime dtime = Convert.ToDateTime(rows[0]["Time"]);
                    foreach (DataRow row in dtStatement.Rows)
                    {
                        // Strictly later only. Example: stored maximum 10:05:00, rows at 10:05:00
                        // and 10:05:01, so only the second is sent.
                        if (Convert.ToDateTime(row["Time"].ToString()) > dtime)//如果要插入的内容时间大于数据库中的最大时间
                        {
                            Guid stateGuid = Guid.Parse(row["StatementGuid"].ToString());
                            Guid sequence = Guid.Parse(row["Sequence"].ToString());
                            string words = row["Words"].ToString();
                            string inout = row["InOut"].ToString();
                            DateTime time = Convert.ToDateTime(row["Time"].ToString());
                            string operatorid = row["OperatorID"].ToString();
                            int result1 = App.Controller.Client.UpdateStatementChat(stateGuid, sequence, words, inout, time, operatorid);
                            Console.WriteLine("更新statement的数目" + result1);
                        }
                    }
                }
                else
                {
                    // Nothing is stored yet, so every parsed row is sent.
                    foreach (DataRow row in dtStatement.Rows)
                    {
                        Guid stateGuid = Guid.Parse(row["StatementGuid"].ToString());
                        Guid sequence = Guid.Parse(row["Sequence"].ToString());
                        string words = row["Words"].ToString();
                        string inout = row["InOut"].ToString();
                        DateTime time = Convert.ToDateTime(row["Time"].ToString());
                        string operatorid = row["OperatorID"].ToString();
                        int result1 = App.Controller.Client.UpdateStatementChat(stateGuid, sequence, words, inout, time, operatorid);
                        Console.WriteLine("新插入statement的数目" + result1);
                    }
                }
                //并入OnlineReception

                if (DtOnlineReception.Rows.Count > 0)
                {
                    // Reading DtOnlineReception here builds it on first use. Its string cells are
                    // parsed back into their types and sent with type and programID.
                    App.Controller.Client.InsertOnlineReception(
                        Guid.Parse(DtOnlineReception.Rows[0]["MachineGuid"].ToString()),
                        Guid.Parse(DtOnlineReception.Rows[0]["CommunicationGuid"].ToString()),
                        DateTime.Parse(DtOnlineReception.Rows[0]["EnterTime"].ToString()),
                        DateTime.Parse(DtOnlineReception.Rows[0]["Date"].ToString()),
                        int.Parse(DtOnlineReception.Rows[0]["ResponseOperatorID"].ToString()),
                        DateTime.Parse(DtOnlineReception.Rows[0]["ResponseTime"].ToString()),
                        DtOnlineReception.Rows[0]["CustomerIP"].ToString(),
                        DateTime.Parse(DtOnlineReception.Rows[0]["EndTime"].ToString()),
                        DateTime.Parse(DtOnlineReception.Rows[0]["LastCustomerPulse"].ToString()),
                        Guid.Parse(DtOnlineReception.Rows[0]["LastCustomerGuid"].ToString()),
                        type,
                        programID);
                };
            }
        }

        private void createDialog(object sender, RoutedEventArgs e)
        {
            // Stops before any import when the file box reports no text.
            if (txtFileName.Text == null)
            {
                System.Windows.MessageBox.Show("对话文件为空!");
                return;
            }

            if(spCustService.Visibility == System.Windows.Visibility.Visible)
            {
                var selectItem = (Dialogtype)comboBoxDiaTypes.SelectedItem;
                var cs = (CustomerService)comboBoxCustServices.SelectedItem;

                // Opiden is later passed through Int16.Parse, so it must be a number within short
                // range or the import throws.
                var name = cs.Opuser;
                var accid = cs.Opiden;
                if (System.Windows.MessageBox.Show("该对话为" + selectItem.Name + "对话,属于" + name + "是否继续?", "确定信息", System.Windows.MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel)
                {
                    return;
                }

                // "T" imports a text log and "J" imports a spreadsheet.
                switch (selectItem.Id)
                {
                    case "T":
                        SaveTaobao("T", accid);
                        break;
                    case "J":
                        SaveJingdong("J", accid);
                        break;
                    case "P":
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Hides the employee panel for Id "P". With the two entries bing adds, the panel stays
        /// visible.
        /// </summary>
        private void comboBoxDiaTypes_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var selector = sender as ComboBox;

            var id = ((Dialogtype)selector.SelectedItem).Id;

            if(id == "P")
            {
                spCustService.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                spCustService.Visibility = System.Windows.Visibility.Visible;
            }
            
        }

        //拍拍
        private void SavePaiPai(string type, string operatorid)
        {
            // Reads an XML file whose root holds message elements. A run of consecutive message
            // elements ends where the next sibling is missing or named caseid, and each run
            // becomes one CommunicationDialog. Each m child carries y (0 customer, 1 service), k
            // (sender), t (compact time) and c (text).
            if (type != "P")
            {
                return;
            }
            if (!File.Exists(txtFileName.Text))
            {
                MessageBox.Show("不存在文件");
                return;
            }

            //读取文本
            var stromfile = new FileStream(txtFileName.Text, FileMode.Open);
            // The whole file is read as UTF-8 before parsing.
            var sre = new StreamReader(stromfile, Encoding.UTF8);
            string textmsg = sre.ReadToEnd();

            XmlDocument doc = new XmlDocument();
            // With a null resolver, LoadXml does not fetch external resources referenced by the
            // document.
            doc.XmlResolver = null;
            doc.LoadXml(textmsg);

            var list1 = new List<CommunicationDialog>();

            XmlElement root = doc.DocumentElement;//获取根节点
            // Collects the message nodes of the current run until its closing boundary is reached.
            List<XmlNode> list = new List<XmlNode>();
            foreach (XmlNode node in root.SelectNodes("message"))
            {
                list.Add(node);
                if (node.NextSibling == null || node.NextSibling.Name == "caseid")
                {
                    string customNickName = "未知";
                    bool isbreak = false;
                    Guid communicationguid = Guid.NewGuid();
                    Guid statementguid = Guid.NewGuid();
                    Guid transactionid = Guid.NewGuid();
                    int programid = -1;
                    DataTable dtStatement = new DataTable();
                    dtStatement.Columns.Add("StatementGuid");
                    dtStatement.Columns.Add("Sequence");
                    dtStatement.Columns.Add("Words");
                    dtStatement.Columns.Add("InOut");
                    dtStatement.Columns.Add("Time");
                    dtStatement.Columns.Add("OperatorID");
                    dtStatement.Columns.Add("TransactionID");
                    foreach (XmlNode childnode in list)
                    {
                        foreach (XmlNode childnodechild in childnode.SelectNodes("m"))
                        {
                            string inout = string.Empty;

                            // The nickname is the sender text of the last customer message in the
                            // run, with a fixed suffix appended.
                            if (childnodechild.SelectSingleNode("y").InnerText.Trim() == "0")
                            {
                                customNickName = childnodechild.SelectSingleNode("k").InnerText.Trim() + "@qq.com";
                                inout = "I";
                            }
                            // Messages with any other y value add no row.
                            if (childnodechild.SelectSingleNode("y").InnerText.Trim() == "1")
                            {
                                inout = "O";
                                isbreak = true;
                            }
                            if (!string.IsNullOrEmpty(inout))
                            {
                                DataRow statementchatrow = dtStatement.NewRow();
                                //添加数据到表 StatementChat
                                string time = childnodechild.SelectSingleNode("t").InnerText.Trim();
                                // t is expected as 14 digits yyyyMMddHHmmss and is rebuilt as
                                // "yyyy-MM-dd HH:mm:ss"; a shorter value makes Substring throw.
                                string time1 = time.Substring(0, 4) + "-" + time.Substring(4, 2) + "-" + time.Substring(6, 2) + " " + time.Substring(8, 2) + ":" + time.Substring(10, 2) + ":" + time.Substring(12, 2);
                                DateTime ctime = DateTime.Parse(time1);
                                if (dtStatement.Rows.Count == 0)
                                {
                                    if (ctime != new DateTime(1, 1, 1))
                                    {
                                        // Looks up existing GUIDs by the run's first message time
                                        // with no nickname. The out arguments arrive here in the
                                        // reverse order of GetCommunicationID, and the two
                                        // property setters below swap them back, so
                                        // CommunicationGuid ends up with the first out value and
                                        // StatementGuid with the second. Both swaps must change
                                        // together.
                                        App.Controller.Client.GetCommunicationOnlineByTime_new(ctime, type, string.Empty, out statementguid, out communicationguid);
                                    }
                                }
                                statementchatrow["InOut"] = inout;
                                // Service rows carry the operator id from the selected employee;
                                // customer rows carry -1.
                                statementchatrow["OperatorID"] = inout == "I" ? Int16.Parse("-1") : Int16.Parse(operatorid);
                                statementchatrow["Sequence"] = Guid.NewGuid();
                                statementchatrow["StatementGuid"] = communicationguid;
                                statementchatrow["Time"] = ctime;

                                if (programid == -1 && inout == "O")
                                {
                                    // Characters 2 and 3 of the first service sender become the
                                    // program id; for example a sender whose text has "07" at
                                    // those positions gives 7. Non-digits there throw.
                                    programid = Int32.Parse(childnodechild.SelectSingleNode("k").InnerText.Trim().Substring(2, 2));
                                }
                                statementchatrow["TransactionID"] = transactionid;
                                // Here the id changes after each service message, so customer C,
                                // service S and customer C get A, A, B, and S, S get A, B.
                                if (isbreak == true)//处理TransactionId 如果闭合一个对话,则变换
                                {
                                    transactionid = Guid.NewGuid();
                                    isbreak = false;
                                }
                                statementchatrow["Words"] = childnodechild.SelectSingleNode("c").InnerText.Trim();
                                dtStatement.Rows.Add(statementchatrow);
                            }
                        }
                    }
                    // Type "P" with empty source means no parsing; table, GUIDs and nickname are
                    // all supplied by the setters. ResponseOperatorID in its reception row is -1
                    // whichever branch is taken.
                    var cd = new CommunicationDialog("P", "", Int16.Parse("-1"), programid);
                    cd.CommunicationGuid = statementguid;
                    cd.StatementGuid = communicationguid;
                    cd.DtStatement = dtStatement;
                    cd.CustNickname = customNickName;

                    list1.Add(cd);
                    // Cleared so the next run starts empty.
                    list.Clear();
                }
            }

            // Saving starts only after the whole file parsed, so a parse error saves nothing.
            foreach (CommunicationDialog cd1 in list1)
            {
                cd1.SaveToDB();
            }
            MessageBox.Show("导入成功");
        }

        private void SaveTaobao(string type, string operatorid)
        {
            if (type != "T")
            {
                return;
            }

            List<CommunicationDialog> communicationDialoglist = new List<CommunicationDialog>();
            if (!File.Exists(txtFileName.Text))
            {
                return;
            }

            //读取文本
            FileStream stromfile = new FileStream(txtFileName.Text, FileMode.Open);
            // Encoding.Default is the system's default encoding, not UTF-8.
            StreamReader sre = new StreamReader(stromfile, Encoding.Default);
            string textmsg = sre.ReadToEnd();
            sre.Close();
            stromfile.Close();

            int programid = 1;
            // The id is read from just after the 9-character service prefix up to the file's first
            // carriage return, so that return must come after the prefix or Substring throws.
            int kefuIndex = textmsg.IndexOf("佐丹奴官方旗舰店:");
            if (kefuIndex >= 0)
            {
                int index3 = textmsg.IndexOf("\r");
                string id = textmsg.Substring(kefuIndex + 9, index3 - kefuIndex - 9).Trim();


                // A one-character id is used as is. Longer ids lose leading 'a' and '0' characters
                // and gain 6: "a012" becomes "12" and then 18. If nothing numeric is left, the
                // exception is logged and programid stays 1.
                if (id.Length == 1)
                {
                    programid = Int32.Parse(id);
                }
                else
                {
                    try
                    {
                        programid = Int32.Parse(id.TrimStart(new char[] { 'a', '0' })) + 6;
                    }
                    catch (FormatException)
                    {
                        Console.WriteLine("FormatException 无法转换id");
                    }
                }

                //去掉消息中的群消息
                int QunIndex = textmsg.IndexOf("\r\n======================================================================\r\n群消息");
                // Drops everything from the separator line that introduces group messages onward.
                if (QunIndex >= 0)
                {
                    textmsg = textmsg.Substring(0, QunIndex);
                }


                List<string> programers = new List<string>();
                // Blank lines must be replaced first. Otherwise each one would become two line
                // markers and the conversation boundaries would be lost.
                textmsg = textmsg.Replace("\r\n\r\n", splitConvesationString);
                textmsg = textmsg.Replace("\r\n", splitDialogistString);
                sre.Close();
                stromfile.Close();
                string[] exchanges = Regex.Split(textmsg, splitConvesationString);//对话分割
                string[] firstConversation = Regex.Split(exchanges[0], splitDialogistString);//去掉文件头
                // When the first block has more than five lines, the first four lines of the file
                // header are removed. The cut is found by searching for the fifth line's text, so
                // an earlier copy of that text would move the cut.
                if (firstConversation.Length > 5)
                {
                    int bodyStart = exchanges[0].IndexOf(firstConversation[4]);
                    exchanges[0] = exchanges[0].Substring(bodyStart);
                }

                foreach (string conversation in exchanges)//遍历多个对话
                {
                    // Blocks that are empty or contain a separator run are skipped.
                    if (conversation.Trim() != String.Empty && !conversation.Contains("============================="))
                    {
                        CommunicationDialog communicationDialog = new CommunicationDialog(type, conversation, Int16.Parse(operatorid), programid);
                        communicationDialoglist.Add(communicationDialog);
                    }
                }

                // All conversations are built before any is saved.
                foreach (CommunicationDialog item in communicationDialoglist)//将每个对话添加到数据库
                {
                    item.SaveToDB();
                }
                System.Windows.MessageBox.Show("导入成功");
            }
            else
            {
                System.Windows.MessageBox.Show("不存在文件");
            }
        }

        /// <summary>
        /// Reads the first sheet as rows of time, sender, receiver, content and SKU. Rows are
        /// grouped into conversations keyed by the other party's name: machanines and custworks are
        /// parallel lists. A matching name at position n moves both entries to the end and appends
        /// the row. An unknown name starts a new conversation with a date line and a line holding
        /// the SKU and its looked-up value instead of the content.
        /// </summary>
        private void SaveJingdong(string type, string operatorid)
        {
            int programid = -1;
            List<string> programers = new List<string>();
            string programerStr = String.Empty;//使用的客服商家昵称
            List<string> machanines = new List<string>();//使用机器人的机器人昵称
            List<string> custworks = new List<string>();//客服或是机器人说的话列表

            List<CommunicationDialog> communicationDialoglist = new List<CommunicationDialog>();
            if (!File.Exists(txtFileName.Text))
            {
                System.Windows.MessageBox.Show("不存在文件");
                return;
            }
            
            DataSet ds = App.Controller.ExcelConvertDT(txtFileName.Text);//打开excel
            if (ds == null)
            {
                System.Windows.MessageBox.Show("打开文件错误!没有数据");
                return;
            }
            foreach (DataRow dr in ds.Tables[0].Rows)//遍历文本
            {
                if (!String.IsNullOrEmpty(dr[0].ToString()))
                {
                    // Column 0 must convert to DateTime, or the exception leaves the method before
                    // anything is saved.
                    string time = Convert.ToDateTime(dr[0]).ToString("yyyy-MM-dd HH:mm:ss");
                    string date = Convert.ToDateTime(dr[0]).ToString("yyyy-MM-dd");
                    string operator1 = dr[1].ToString();
                    string operator2 = dr[2].ToString();
                    string content = dr[3].ToString();
                    // One service call per row to look up the SKU.
                    string sku = App.Controller.Client.GetSKUbyJDsku("jingdong", dr[4].ToString());
                    string sku1 = dr[4].ToString();
                    // programid and programerStr keep their previous values on a row that names
                    // neither the fixed robot account nor a "kefu" account.
                    if (operator2 == "jd_selbevo" || operator1 == "jd_selbevo") //判断谁是机器人
                    {
                        programid = 0;
                        programerStr = "jd_selbevo";
                    }
                    else if (operator1.Contains("kefu"))//谁是客服
                    {
                        // The name minus "kefu" must be an integer, so "kefu3" gives 3.
                        programid = Int32.Parse(operator1.Replace("kefu", ""));//客服id
                        programerStr = operator1;
                    }
                    else if (operator2.Contains("kefu"))
                    {
                        programid = Int32.Parse(operator2.Replace("kefu", ""));//客服id
                        programerStr = operator2;
                    }
                    // Distinct service names, shared by every dialog, let getJDStatement recognise
                    // service lines.
                    if (programid != -1 && !programers.Contains(programerStr))
                    {
                        programers.Add(programerStr);//将客服加入list中
                    }
                    if (custworks.Count > 0)//如果列表有值
                    {
                        bool startNewConversation = true;//标志列表中是否存在机器人昵称，true为假，false为真

                        // 1-based position in machanines, matched against the same position in
                        // custworks.
                        int index = 1;
                        foreach (string item in machanines)
                        {
                            if (operator1 == item || operator2 == item)
                            {
                                // Each Remove/Add pair is followed by a break, so neither loop
                                // keeps enumerating a list it has changed.
                                machanines.Remove(item);
                                machanines.Add(item);

                                int index1 = 1;
                                foreach (string str in custworks)
                                {
                                    if (index == index1)
                                    {
                                        custworks.Remove(str);
                                        custworks.Add(str + splitDialogistString + time + " " + operator1 + ":" + content);
                                        startNewConversation = false;
                                        break;
                                    }
                                    index1++;
                                }
                                if (!startNewConversation)
                                {
                                    break;
                                }
                            }
                            index++;
                        }
                        // Example: rows (kefu3 to u1), (u1 to kefu3), (kefu3 to u2). The first row
                        // starts conversation u1. The second finds u1 and appends to it. The third
                        // finds no u2 and starts a second conversation.
                        if (startNewConversation)
                        {
                            if (operator1 == programerStr)
                            {
                                machanines.Add(operator2);
                                custworks.Add(date + splitDialogistString + time + " " + operator1 + ":" + sku1 + "-" + sku);
                            }
                            else
                            {
                                machanines.Add(operator1);
                                custworks.Add(date + splitDialogistString + time + " " + operator1 + ":" + sku1 + "-" + sku);
                            }
                        }
                    }
                    else//如果列表没值，添加
                    {
                        if (operator1 == programerStr)
                        {
                            machanines.Add(operator2);
                            custworks.Add(date + splitDialogistString + time + " " + operator1 + ":" + sku1 + "-" + sku);
                        }
                        else
                        {
                            machanines.Add(operator1);
                            custworks.Add(date + splitDialogistString + time + " " + operator1 + ":" + sku1 + "-" + sku);
                        }
                    }
                }
            }
            //将每条记录添加到数据库
            foreach (string str in custworks)
            {
                if (!string.IsNullOrEmpty(str))
                {
                    // programid is the last value set over the whole sheet and is shared by every
                    // conversation.
                    var communicationDialogChat = new CommunicationDialog(type, str, Int16.Parse(operatorid), programid, programers);
                    communicationDialoglist.Add(communicationDialogChat);
                }
            }
            foreach (var item in communicationDialoglist)
            {
                item.SaveToDB();
            }
            System.Windows.MessageBox.Show("导入成功");
        }
    }
}
