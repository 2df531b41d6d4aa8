// Typed DataSet UserDS: the PO engine's in-memory cache (Header, LineItem, UserPO, related with cascade
// delete), the PR engine's (requisition items in LineItem, their release links in UserPO, ServiceItem)
// and the user data they read from SQL, hand-written in the style of the generated ones on
// BLayerCommon's TypedDataSetBase.cs. Schema: BLayerCommon/Database/ExpressSuite.sql.
using System;
using System.Data;
using BLayerCommon;

namespace BLayer
{
    public partial class UserDS : DataSet
    {
        /// <summary>
        /// Builds all the tables and relations empty in memory. Nothing is read here; the table
        /// adapters below fill the tables from SQL.
        /// </summary>
        public UserDS()
        {
            // DataSet uses DataSetName as the root element name when the set is written to or read
            // from XML.
            DataSetName = "UserDS";
            // The tables must be added before the relations below, because Relations.Add only
            // accepts columns of tables that belong to this set.
            Tables.Add(new HeaderDataTable());
            Tables.Add(new LineItemDataTable());
            Tables.Add(new tblUserDataTable());
            Tables.Add(new UserPODataTable());
            Tables.Add(new tblUserFilterDataTable());
            Tables.Add(new tblReleaseCodeGroupDataTable());
            Tables.Add(new tblChangeTimeDataTable());
            Tables.Add(new tblSummaryFrequencyDataTable());
            Tables.Add(new ServiceItemDataTable());
            // The foreign-key constraints these create delete the children with their parent (Rule.Cascade).
            Relations.Add("FK_Header_LineItem", Header.Columns["PONumber"], LineItem.Columns["PONumber"]);
            // Each Relations.Add also puts a unique constraint on the parent column and a
            // foreign-key constraint on the child column. While EnforceConstraints is on, adding a
            // UserPO row whose non-null PONumber or UserId matches no Header or tblUser row
            // throws. So parent rows must be loaded before their links.
            Relations.Add("FK_Header_UserPO", Header.Columns["PONumber"], UserPO.Columns["PONumber"]);
            // UserPO therefore has two parents, and a link row goes when either its header or its
            // user is deleted.
            Relations.Add("FK_tblUser_UserPO", tblUser.Columns["UserId"], UserPO.Columns["UserId"]);
        }

        /// <summary>
        /// Each accessor looks its table up by name on every call. The names must match the first
        /// argument given to each table's base constructor, or the lookup and cast fail.
        /// </summary>
        public HeaderDataTable Header => (HeaderDataTable)Tables["Header"];
        public LineItemDataTable LineItem => (LineItemDataTable)Tables["LineItem"];
        public UserPODataTable UserPO => (UserPODataTable)Tables["UserPO"];
        public tblUserDataTable tblUser => (tblUserDataTable)Tables["tblUser"];
        public tblUserFilterDataTable tblUserFilter => (tblUserFilterDataTable)Tables["tblUserFilter"];
        public tblReleaseCodeGroupDataTable tblReleaseCodeGroup => (tblReleaseCodeGroupDataTable)Tables["tblReleaseCodeGroup"];
        public tblChangeTimeDataTable tblChangeTime => (tblChangeTimeDataTable)Tables["tblChangeTime"];
        public tblSummaryFrequencyDataTable tblSummaryFrequency => (tblSummaryFrequencyDataTable)Tables["tblSummaryFrequency"];
        public ServiceItemDataTable ServiceItem => (ServiceItemDataTable)Tables["ServiceItem"];

        /// <summary>
        /// Drops the primary key that the base constructor set up for a table. Afterwards Rows.Find
        /// can no longer be used on it, and key values may repeat or stay empty.
        /// </summary>
        private static void NoKey(DataTable table)
        {
            // A primary key forces AllowDBNull off on its columns, and clearing the key does not
            // turn it back on. So nulls are re-allowed here first, while the key columns are still
            // known.
            foreach (DataColumn key in table.PrimaryKey) key.AllowDBNull = true;
            table.PrimaryKey = new DataColumn[0];
        }

        public partial class HeaderDataTable : TypedTable<HeaderRow>
        {
            /// <summary>
            /// The column order here is the order AddHeaderRow's ItemArray relies on. Adding or
            /// moving a column must be mirrored there, or values land in the wrong columns or fail
            /// their type conversion.
            /// </summary>
            public HeaderDataTable() : base("Header", "PONumber", false,
                "PONumber", typeof(string), "CreatedBy", typeof(string), "CreatedOn", typeof(DateTime), "Currency", typeof(string),
                "VendorName", typeof(string), "VendorId", typeof(string), "TargetVal", typeof(decimal), "ReleaseCode", typeof(string),
                "ReleaseGroup", typeof(string), "PurchaseOrg", typeof(string), "PurchaseGrp", typeof(string), "DocType", typeof(string),
                "Country", typeof(string), "StreetName", typeof(string), "StreetNo", typeof(string), "PostCode", typeof(string),
                "City", typeof(string), "Telephone", typeof(string), "TelephoneExt", typeof(string), "Fax", typeof(string),
                "FaxExt", typeof(string), "DetailsLoaded", typeof(bool), "Checked", typeof(bool), "HeaderText", typeof(string),
                "HeaderNote", typeof(string), "AddressName1", typeof(string), "FoundToggle", typeof(bool), "LastReleaseCode", typeof(string),
                "PaymentTerm", typeof(string), "DiscountOneDays", typeof(decimal), "DiscountTwoDays", typeof(decimal),
                "DiscountThreeDays", typeof(decimal), "CashDiscountOne", typeof(decimal), "CashDiscountTwo", typeof(decimal),
                "LastReleaseGroup", typeof(string)) { }
            /// <summary>
            /// Creates a HeaderRow through NewRowFromBuilder, fills all columns positionally and
            /// adds it at once, so the new row is visible to FindByPONumber and to the relations.
            /// </summary>
            public HeaderRow AddHeaderRow(string PONumber, string CreatedBy, DateTime CreatedOn, string Currency, string VendorName, string VendorId, decimal TargetVal, string ReleaseCode, string ReleaseGroup, string PurchaseOrg, string PurchaseGrp, string DocType, string Country, string StreetName, string StreetNo, string PostCode, string City, string Telephone, string TelephoneExt, string Fax, string FaxExt, bool DetailsLoaded, bool Checked, string HeaderText, string HeaderNote, string AddressName1, bool FoundToggle, string LastReleaseCode, string PaymentTerm, decimal DiscountOneDays, decimal DiscountTwoDays, decimal DiscountThreeDays, decimal CashDiscountOne, decimal CashDiscountTwo, string LastReleaseGroup)
            {
                HeaderRow row = (HeaderRow)NewRow();
                row.ItemArray = new object[] { PONumber, CreatedBy, CreatedOn, Currency, VendorName, VendorId, TargetVal, ReleaseCode, ReleaseGroup, PurchaseOrg, PurchaseGrp, DocType, Country, StreetName, StreetNo, PostCode, City, Telephone, TelephoneExt, Fax, FaxExt, DetailsLoaded, Checked, HeaderText, HeaderNote, AddressName1, FoundToggle, LastReleaseCode, PaymentTerm, DiscountOneDays, DiscountTwoDays, DiscountThreeDays, CashDiscountOne, CashDiscountTwo, LastReleaseGroup };
                // PONumber is the key that FindByPONumber searches, so adding a second header with
                // a PONumber already present throws a ConstraintException.
                Rows.Add(row);
                return row;
            }
            /// <summary>
            /// Rows.Remove goes through Delete, so the cascade rules of FK_Header_LineItem and
            /// FK_Header_UserPO also delete the header's line items and user links.
            /// </summary>
            public void RemoveHeaderRow(HeaderRow row) => Rows.Remove(row);
            /// <summary>
            /// Returns null when no header has this PONumber.
            /// </summary>
            public HeaderRow FindByPONumber(string PONumber) => (HeaderRow)Rows.Find(PONumber);
            /// <summary>
            /// Makes NewRow and the table's internal row creation produce HeaderRow objects, which
            /// the casts in AddHeaderRow and FindByPONumber depend on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new HeaderRow(builder);
        }

        public partial class HeaderRow : TypedRow
        {
            internal HeaderRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Changing the PONumber of a header that already has children cascades the new value
            /// to its LineItem and UserPO rows through the relations' update rule.
            /// </summary>
            public string PONumber { get => Get<string>("PONumber"); set => this["PONumber"] = value; }
            public string CreatedBy { get => Get<string>("CreatedBy"); set => this["CreatedBy"] = value; }
            public DateTime CreatedOn { get => Get<DateTime>("CreatedOn"); set => this["CreatedOn"] = value; }
            public string Currency { get => Get<string>("Currency"); set => this["Currency"] = value; }
            public string VendorName { get => Get<string>("VendorName"); set => this["VendorName"] = value; }
            /// <summary>
            /// The Is...Null checks let a caller test a nullable column before reading it through
            /// its typed property.
            /// </summary>
            public bool IsVendorNameNull() => IsNull("VendorName");
            public string VendorId { get => Get<string>("VendorId"); set => this["VendorId"] = value; }
            public bool IsVendorIdNull() => IsNull("VendorId");
            public decimal TargetVal { get => Get<decimal>("TargetVal"); set => this["TargetVal"] = value; }
            public string ReleaseCode { get => Get<string>("ReleaseCode"); set => this["ReleaseCode"] = value; }
            public string ReleaseGroup { get => Get<string>("ReleaseGroup"); set => this["ReleaseGroup"] = value; }
            public string PurchaseOrg { get => Get<string>("PurchaseOrg"); set => this["PurchaseOrg"] = value; }
            public bool IsPurchaseOrgNull() => IsNull("PurchaseOrg");
            public string PurchaseGrp { get => Get<string>("PurchaseGrp"); set => this["PurchaseGrp"] = value; }
            public bool IsPurchaseGrpNull() => IsNull("PurchaseGrp");
            public string DocType { get => Get<string>("DocType"); set => this["DocType"] = value; }
            public bool IsDocTypeNull() => IsNull("DocType");
            public string Country { get => Get<string>("Country"); set => this["Country"] = value; }
            public bool IsCountryNull() => IsNull("Country");
            public string StreetName { get => Get<string>("StreetName"); set => this["StreetName"] = value; }
            public bool IsStreetNameNull() => IsNull("StreetName");
            public string StreetNo { get => Get<string>("StreetNo"); set => this["StreetNo"] = value; }
            public string PostCode { get => Get<string>("PostCode"); set => this["PostCode"] = value; }
            public bool IsPostCodeNull() => IsNull("PostCode");
            public string City { get => Get<string>("City"); set => this["City"] = value; }
            public bool IsCityNull() => IsNull("City");
            public string Telephone { get => Get<string>("Telephone"); set => this["Telephone"] = value; }
            public bool IsTelephoneNull() => IsNull("Telephone");
            public string TelephoneExt { get => Get<string>("TelephoneExt"); set => this["TelephoneExt"] = value; }
            public bool IsTelephoneExtNull() => IsNull("TelephoneExt");
            public string Fax { get => Get<string>("Fax"); set => this["Fax"] = value; }
            public bool IsFaxNull() => IsNull("Fax");
            public string FaxExt { get => Get<string>("FaxExt"); set => this["FaxExt"] = value; }
            public bool IsFaxExtNull() => IsNull("FaxExt");
            public bool DetailsLoaded { get => Get<bool>("DetailsLoaded"); set => this["DetailsLoaded"] = value; }
            public bool Checked { get => Get<bool>("Checked"); set => this["Checked"] = value; }
            public string HeaderText { get => Get<string>("HeaderText"); set => this["HeaderText"] = value; }
            public string HeaderNote { get => Get<string>("HeaderNote"); set => this["HeaderNote"] = value; }
            public string AddressName1 { get => Get<string>("AddressName1"); set => this["AddressName1"] = value; }
            public bool FoundToggle { get => Get<bool>("FoundToggle"); set => this["FoundToggle"] = value; }
            public string LastReleaseCode { get => Get<string>("LastReleaseCode"); set => this["LastReleaseCode"] = value; }
            public string PaymentTerm { get => Get<string>("PaymentTerm"); set => this["PaymentTerm"] = value; }
            public decimal DiscountOneDays { get => Get<decimal>("DiscountOneDays"); set => this["DiscountOneDays"] = value; }
            public decimal DiscountTwoDays { get => Get<decimal>("DiscountTwoDays"); set => this["DiscountTwoDays"] = value; }
            public decimal DiscountThreeDays { get => Get<decimal>("DiscountThreeDays"); set => this["DiscountThreeDays"] = value; }
            public decimal CashDiscountOne { get => Get<decimal>("CashDiscountOne"); set => this["CashDiscountOne"] = value; }
            public decimal CashDiscountTwo { get => Get<decimal>("CashDiscountTwo"); set => this["CashDiscountTwo"] = value; }
            public string LastReleaseGroup { get => Get<string>("LastReleaseGroup"); set => this["LastReleaseGroup"] = value; }
            /// <summary>
            /// Returns the LineItem rows whose PONumber equals this header's; the array is empty
            /// when there are none.
            /// </summary>
            public LineItemRow[] GetLineItemRows() => (LineItemRow[])GetChildRows(Table.ChildRelations["FK_Header_LineItem"]);
            /// <summary>
            /// Returns every user link of this order, one per user and release code row added in
            /// UserPO.
            /// </summary>
            public UserPORow[] GetUserPORows() => (UserPORow[])GetChildRows(Table.ChildRelations["FK_Header_UserPO"]);
        }

        public partial class LineItemDataTable : TypedTable<LineItemRow>
        {
            /// <summary>
            /// The base gets Item as its key, and the body below then widens the key to the pair.
            /// The columns from PRNumber onward are not set by AddLineItemRow.
            /// </summary>
            public LineItemDataTable() : base("LineItem", "Item", false,
                "Item", typeof(string), "PONumber", typeof(string), "MaterialGroup", typeof(string), "NetPrice", typeof(decimal),
                "ShortText", typeof(string), "DisplayQuantity", typeof(decimal), "Unit", typeof(string), "PriceUnit", typeof(decimal),
                "Total", typeof(decimal), "Plant", typeof(string), "Material", typeof(string), "AccountAssignmentCategory", typeof(string),
                "PreqName", typeof(string), "GLAcc", typeof(string), "WBSElement", typeof(string), "CostCentre", typeof(string),
                "ProfitCentre", typeof(string), "OrderNo", typeof(string), "BusArea", typeof(string), "NetValue", typeof(decimal),
                "TrackingNo", typeof(string), "RequisitionNo", typeof(string), "RequisitionItem", typeof(string),
                "CompanyCode", typeof(string), "ItemText", typeof(string), "NonDeductibleTax", typeof(decimal),
                "EffectiveValue", typeof(decimal), "MaterialPOText", typeof(string), "ReturnItem", typeof(string),
                "PRNumber", typeof(string), "CreatedBy", typeof(string), "CreatedOn", typeof(DateTime),
                "Currency", typeof(string), "VendorId", typeof(string), "DocType", typeof(string), "PurchaseGrp", typeof(string),
                "PurchaseOrg", typeof(string), "OverallRelease", typeof(string), "HeaderNote", typeof(string), "ItemNotes", typeof(string))
            {
                // Setting the key would make PONumber non-null anyway; the explicit line keeps the
                // rule visible.
                Columns["PONumber"].AllowDBNull = false;
                // With the pair as key, the same item number such as 00010 can exist once under
                // every order or requisition, but only once per order.
                PrimaryKey = new[] { Columns["Item"], Columns["PONumber"] };
            }
            /// <summary>
            /// Fills the first 29 columns in table order, from Item to ReturnItem. The requisition
            /// columns from PRNumber onward keep their defaults until set through the row's
            /// properties.
            /// </summary>
            public LineItemRow AddLineItemRow(string Item, HeaderRow parentHeaderRowByFK_Header_LineItem, string MaterialGroup, decimal NetPrice, string ShortText, decimal DisplayQuantity, string Unit, decimal PriceUnit, decimal Total, string Plant, string Material, string AccountAssignmentCategory, string PreqName, string GLAcc, string WBSElement, string CostCentre, string ProfitCentre, string OrderNo, string BusArea, decimal NetValue, string TrackingNo, string RequisitionNo, string RequisitionItem, string CompanyCode, string ItemText, decimal NonDeductibleTax, decimal EffectiveValue, string MaterialPOText, string ReturnItem)
            {
                LineItemRow row = (LineItemRow)NewRow();
                // Index 0 of the parent header is its PONumber column, so the new item is linked
                // to that header. A null parent gives null for PONumber.
                row.ItemArray = new object[] { Item, parentHeaderRowByFK_Header_LineItem?[0], MaterialGroup, NetPrice, ShortText, DisplayQuantity, Unit, PriceUnit, Total, Plant, Material, AccountAssignmentCategory, PreqName, GLAcc, WBSElement, CostCentre, ProfitCentre, OrderNo, BusArea, NetValue, TrackingNo, RequisitionNo, RequisitionItem, CompanyCode, ItemText, NonDeductibleTax, EffectiveValue, MaterialPOText, ReturnItem };
                Rows.Add(row);
                return row;
            }
            public void RemoveLineItemRow(LineItemRow row) => Rows.Remove(row);
            /// <summary>
            /// Rows.Find takes the key values in key-column order, Item first, then PONumber. It
            /// returns null when no row matches.
            /// </summary>
            public LineItemRow FindByItemPONumber(string Item, string PONumber) => (LineItemRow)Rows.Find(new object[] { Item, PONumber });
            // A requisition item (no order yet) carries its requisition number in the key column PONumber too.
            public LineItemRow FindByPRNumberItem(string PRNumber, string Item) => FindByItemPONumber(Item, PRNumber);
            /// <summary>
            /// Makes the table create LineItemRow objects, which the casts in AddLineItemRow and
            /// the Find methods need.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new LineItemRow(builder);
        }

        public partial class LineItemRow : TypedRow
        {
            internal LineItemRow(DataRowBuilder builder) : base(builder) { }
            public string Item { get => Get<string>("Item"); set => this["Item"] = value; }
            public string PONumber { get => Get<string>("PONumber"); set => this["PONumber"] = value; }
            public string MaterialGroup { get => Get<string>("MaterialGroup"); set => this["MaterialGroup"] = value; }
            public decimal NetPrice { get => Get<decimal>("NetPrice"); set => this["NetPrice"] = value; }
            public string ShortText { get => Get<string>("ShortText"); set => this["ShortText"] = value; }
            public decimal DisplayQuantity { get => Get<decimal>("DisplayQuantity"); set => this["DisplayQuantity"] = value; }
            public string Unit { get => Get<string>("Unit"); set => this["Unit"] = value; }
            public decimal PriceUnit { get => Get<decimal>("PriceUnit"); set => this["PriceUnit"] = value; }
            public decimal Total { get => Get<decimal>("Total"); set => this["Total"] = value; }
            public string Plant { get => Get<string>("Plant"); set => this["Plant"] = value; }
            public string Material { get => Get<string>("Material"); set => this["Material"] = value; }
            public string AccountAssignmentCategory { get => Get<string>("AccountAssignmentCategory"); set => this["AccountAssignmentCategory"] = value; }
            public string PreqName { get => Get<string>("PreqName"); set => this["PreqName"] = value; }
            public string GLAcc { get => Get<string>("GLAcc"); set => this["GLAcc"] = value; }
            public string WBSElement { get => Get<string>("WBSElement"); set => this["WBSElement"] = value; }
            public string CostCentre { get => Get<string>("CostCentre"); set => this["CostCentre"] = value; }
            public string ProfitCentre { get => Get<string>("ProfitCentre"); set => this["ProfitCentre"] = value; }
            public string OrderNo { get => Get<string>("OrderNo"); set => this["OrderNo"] = value; }
            public string BusArea { get => Get<string>("BusArea"); set => this["BusArea"] = value; }
            public decimal NetValue { get => Get<decimal>("NetValue"); set => this["NetValue"] = value; }
            public string TrackingNo { get => Get<string>("TrackingNo"); set => this["TrackingNo"] = value; }
            public string RequisitionNo { get => Get<string>("RequisitionNo"); set => this["RequisitionNo"] = value; }
            public string RequisitionItem { get => Get<string>("RequisitionItem"); set => this["RequisitionItem"] = value; }
            public string CompanyCode { get => Get<string>("CompanyCode"); set => this["CompanyCode"] = value; }
            public string ItemText { get => Get<string>("ItemText"); set => this["ItemText"] = value; }
            public decimal NonDeductibleTax { get => Get<decimal>("NonDeductibleTax"); set => this["NonDeductibleTax"] = value; }
            public decimal EffectiveValue { get => Get<decimal>("EffectiveValue"); set => this["EffectiveValue"] = value; }
            public string MaterialPOText { get => Get<string>("MaterialPOText"); set => this["MaterialPOText"] = value; }
            public string ReturnItem { get => Get<string>("ReturnItem"); set => this["ReturnItem"] = value; }
            public string PRNumber { get => Get<string>("PRNumber"); set => this["PRNumber"] = value; }
            public string CreatedBy { get => Get<string>("CreatedBy"); set => this["CreatedBy"] = value; }
            public DateTime CreatedOn { get => Get<DateTime>("CreatedOn"); set => this["CreatedOn"] = value; }
            public string Currency { get => Get<string>("Currency"); set => this["Currency"] = value; }
            public string VendorId { get => Get<string>("VendorId"); set => this["VendorId"] = value; }
            public string DocType { get => Get<string>("DocType"); set => this["DocType"] = value; }
            public string PurchaseGrp { get => Get<string>("PurchaseGrp"); set => this["PurchaseGrp"] = value; }
            public string PurchaseOrg { get => Get<string>("PurchaseOrg"); set => this["PurchaseOrg"] = value; }
            public string OverallRelease { get => Get<string>("OverallRelease"); set => this["OverallRelease"] = value; }
            public string HeaderNote { get => Get<string>("HeaderNote"); set => this["HeaderNote"] = value; }
            public string ItemNotes { get => Get<string>("ItemNotes"); set => this["ItemNotes"] = value; }
            /// <summary>
            /// Reading follows FK_Header_LineItem and gives null when no header carries this
            /// PONumber, as for a requisition item with no header loaded. Assigning a header copies
            /// its PONumber into this row.
            /// </summary>
            public HeaderRow HeaderRow { get => (HeaderRow)GetParentRow(Table.ParentRelations["FK_Header_LineItem"]); set => SetParentRow(value, Table.ParentRelations["FK_Header_LineItem"]); }
        }

        public partial class UserPODataTable : TypedTable<UserPORow>
        {
            /// <summary>
            /// NoKey removes the PONumber key the base sets up. One order has a link per user, so
            /// PONumber must repeat, and Find is not available on this table.
            /// </summary>
            public UserPODataTable() : base("UserPO", "PONumber", false,
                "PONumber", typeof(string), "UserId", typeof(int), "Notified", typeof(bool), "ReleaseCode", typeof(string),
                "ReleaseGroup", typeof(string), "FoundToggle", typeof(bool), "Checked", typeof(bool), "IsApproved", typeof(bool),
                "Item", typeof(string), "Pipeline", typeof(bool))
            {
                NoKey(this);
            }
            /// <summary>
            /// Fills the first eight columns. Item and Pipeline, which only requisition links use,
            /// keep their defaults until set through the row's properties.
            /// </summary>
            public UserPORow AddUserPORow(HeaderRow parentHeaderRowByFK_Header_UserPO, tblUserRow parenttblUserRowByFK_tblUser_UserPO, bool Notified, string ReleaseCode, string ReleaseGroup, bool FoundToggle, bool Checked, bool IsApproved)
            {
                UserPORow row = (UserPORow)NewRow();
                // Index 0 of each parent is its key: PONumber of the header and UserId of the
                // user. A null parent leaves that link column null, which the foreign keys accept.
                row.ItemArray = new object[] { parentHeaderRowByFK_Header_UserPO?[0], parenttblUserRowByFK_tblUser_UserPO?[0], Notified, ReleaseCode, ReleaseGroup, FoundToggle, Checked, IsApproved };
                Rows.Add(row);
                return row;
            }
            /// <summary>
            /// Removing a link row does not touch its header or user, since this table is only ever
            /// the child side of the relations.
            /// </summary>
            public void RemoveUserPORow(UserPORow row) => Rows.Remove(row);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new UserPORow(builder);
        }

        public partial class UserPORow : TypedRow
        {
            internal UserPORow(DataRowBuilder builder) : base(builder) { }
            public string PONumber { get => Get<string>("PONumber"); set => this["PONumber"] = value; }
            public int UserId { get => Get<int>("UserId"); set => this["UserId"] = value; }
            public bool Notified { get => Get<bool>("Notified"); set => this["Notified"] = value; }
            public string ReleaseCode { get => Get<string>("ReleaseCode"); set => this["ReleaseCode"] = value; }
            public string ReleaseGroup { get => Get<string>("ReleaseGroup"); set => this["ReleaseGroup"] = value; }
            public bool FoundToggle { get => Get<bool>("FoundToggle"); set => this["FoundToggle"] = value; }
            public bool Checked { get => Get<bool>("Checked"); set => this["Checked"] = value; }
            public bool IsApproved { get => Get<bool>("IsApproved"); set => this["IsApproved"] = value; }
            // PR links: the requisition item, and whether its code is not due yet (the approver's pipeline).
            public string Item { get => Get<string>("Item"); set => this["Item"] = value; }
            public bool Pipeline { get => Get<bool>("Pipeline"); set => this["Pipeline"] = value; }
            /// <summary>
            /// Returns the order header through FK_Header_UserPO, or null when none matches.
            /// Assigning copies the header's PONumber into this row.
            /// </summary>
            public HeaderRow HeaderRow { get => (HeaderRow)GetParentRow(Table.ParentRelations["FK_Header_UserPO"]); set => SetParentRow(value, Table.ParentRelations["FK_Header_UserPO"]); }
            /// <summary>
            /// Returns the user through FK_tblUser_UserPO, or null when none matches. Assigning
            /// copies that user's UserId into this row.
            /// </summary>
            public tblUserRow tblUserRow { get => (tblUserRow)GetParentRow(Table.ParentRelations["FK_tblUser_UserPO"]); set => SetParentRow(value, Table.ParentRelations["FK_tblUser_UserPO"]); }
        }

        public partial class tblUserDataTable : TypedTable<tblUserRow>
        {
            /// <summary>
            /// UserId is the key that FindByUserId and FK_tblUser_UserPO use. The column order must
            /// match the SELECT list of tblUserTableAdapter.
            /// </summary>
            public tblUserDataTable() : base("tblUser", "UserId", true,
                "UserId", typeof(int), "UserName", typeof(string), "FirstName", typeof(string), "LastName", typeof(string),
                "EmailAddress", typeof(string), "RoleId", typeof(int), "IsRegistered", typeof(bool), "LastSummaryRun", typeof(DateTime),
                "NotificationsFrom", typeof(DateTime), "NotificationsTo", typeof(DateTime), "SummaryFrequencyId", typeof(int),
                "SuppressNotifications", typeof(bool), "TimeZone", typeof(string)) { }
            /// <summary>
            /// The new row is detached: it stays outside the table, and out of FindByUserId, until
            /// AddtblUserRow adds it. So fill its columns in between.
            /// </summary>
            public tblUserRow NewtblUserRow() => (tblUserRow)NewRow();
            /// <summary>
            /// Adding a row whose UserId is already present throws, because UserId is the key.
            /// </summary>
            public void AddtblUserRow(tblUserRow row) => Rows.Add(row);
            /// <summary>
            /// Returns null when no user has this id.
            /// </summary>
            public tblUserRow FindByUserId(int UserId) => (tblUserRow)Rows.Find(UserId);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblUserRow(builder);
        }

        public partial class tblUserRow : TypedRow
        {
            internal tblUserRow(DataRowBuilder builder) : base(builder) { }
            public int UserId { get => Get<int>("UserId"); set => this["UserId"] = value; }
            public string UserName { get => Get<string>("UserName"); set => this["UserName"] = value; }
            public string FirstName { get => Get<string>("FirstName"); set => this["FirstName"] = value; }
            public string LastName { get => Get<string>("LastName"); set => this["LastName"] = value; }
            public string EmailAddress { get => Get<string>("EmailAddress"); set => this["EmailAddress"] = value; }
            public int RoleId { get => Get<int>("RoleId"); set => this["RoleId"] = value; }
            public bool IsRegistered { get => Get<bool>("IsRegistered"); set => this["IsRegistered"] = value; }
            public DateTime LastSummaryRun { get => Get<DateTime>("LastSummaryRun"); set => this["LastSummaryRun"] = value; }
            /// <summary>
            /// LastSummaryRun, the notification window, the summary frequency, the suppression flag
            /// and the time zone may all be null in a user row. Each has an Is...Null check to call
            /// before its typed property.
            /// </summary>
            public bool IsLastSummaryRunNull() => IsNull("LastSummaryRun");
            public DateTime NotificationsFrom { get => Get<DateTime>("NotificationsFrom"); set => this["NotificationsFrom"] = value; }
            public bool IsNotificationsFromNull() => IsNull("NotificationsFrom");
            public DateTime NotificationsTo { get => Get<DateTime>("NotificationsTo"); set => this["NotificationsTo"] = value; }
            public bool IsNotificationsToNull() => IsNull("NotificationsTo");
            public int SummaryFrequencyId { get => Get<int>("SummaryFrequencyId"); set => this["SummaryFrequencyId"] = value; }
            public bool IsSummaryFrequencyIdNull() => IsNull("SummaryFrequencyId");
            public bool SuppressNotifications { get => Get<bool>("SuppressNotifications"); set => this["SuppressNotifications"] = value; }
            public bool IsSuppressNotificationsNull() => IsNull("SuppressNotifications");
            public string TimeZone { get => Get<string>("TimeZone"); set => this["TimeZone"] = value; }
            public bool IsTimeZoneNull() => IsNull("TimeZone");
            /// <summary>
            /// Returns the user's order and requisition links; the array is empty when the user has
            /// none.
            /// </summary>
            public UserPORow[] GetUserPORows() => (UserPORow[])GetChildRows(Table.ChildRelations["FK_tblUser_UserPO"]);
        }

        public partial class tblUserFilterDataTable : TypedTable<tblUserFilterRow>
        {
            /// <summary>
            /// Each From/To pair is one range bound per field. UserFilterId is the key
            /// FindByUserFilterId uses, and one user may own several filter rows through UserId.
            /// </summary>
            public tblUserFilterDataTable() : base("tblUserFilter", "UserFilterId", true,
                "UserFilterId", typeof(int), "UserId", typeof(int), "ReleaseCode", typeof(string), "ReleaseGroup", typeof(string),
                "PurchOrgFrom", typeof(string), "PurchOrgTo", typeof(string), "PurchGrpFrom", typeof(string), "PurchGrpTo", typeof(string),
                "DocTypeFrom", typeof(string), "DocTypeTo", typeof(string), "SupplyingPlantFrom", typeof(string), "SupplyingPlantTo", typeof(string),
                "CostCentreFrom", typeof(string), "CostCentreTo", typeof(string), "BusinessAreaFrom", typeof(string), "BusinessAreaTo", typeof(string),
                "ProfitCentreFrom", typeof(string), "ProfitCentreTo", typeof(string), "OrderNoFrom", typeof(string), "OrderNoTo", typeof(string),
                "GLAccFrom", typeof(string), "GLAccTo", typeof(string), "WBSElementFrom", typeof(string), "WBSElementTo", typeof(string),
                "AcctAssignmentCatFrom", typeof(string), "AcctAssignmentCatTo", typeof(string), "AmountFrom", typeof(decimal), "AmountTo", typeof(decimal),
                "FilterRangeId", typeof(int), "VendorFrom", typeof(string), "VendorTo", typeof(string), "CreatedBy", typeof(string),
                "TrackingNoFrom", typeof(string), "TrackingNoTo", typeof(string), "MaterialGrpFrom", typeof(string), "MaterialGrpTo", typeof(string),
                "UnloadingPoint", typeof(string), "PreqName", typeof(string)) { }
            /// <summary>
            /// Returns null when no filter has this id.
            /// </summary>
            public tblUserFilterRow FindByUserFilterId(int UserFilterId) => (tblUserFilterRow)Rows.Find(UserFilterId);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblUserFilterRow(builder);
        }

        // String filter bounds read a DBNull as empty (NullValue=Empty), as CheckRowVsUserFilters expects.
        public partial class tblUserFilterRow : TypedRow
        {
            internal tblUserFilterRow(DataRowBuilder builder) : base(builder) { }
            public int UserFilterId { get => Get<int>("UserFilterId"); set => this["UserFilterId"] = value; }
            public int UserId { get => Get<int>("UserId"); set => this["UserId"] = value; }
            public string ReleaseCode { get => Get<string>("ReleaseCode"); set => this["ReleaseCode"] = value; }
            public string ReleaseGroup { get => Get<string>("ReleaseGroup"); set => this["ReleaseGroup"] = value; }
            public string PurchOrgFrom { get => Get<string>("PurchOrgFrom"); set => this["PurchOrgFrom"] = value; }
            public string PurchOrgTo { get => Get<string>("PurchOrgTo"); set => this["PurchOrgTo"] = value; }
            public string PurchGrpFrom { get => Get<string>("PurchGrpFrom"); set => this["PurchGrpFrom"] = value; }
            public string PurchGrpTo { get => Get<string>("PurchGrpTo"); set => this["PurchGrpTo"] = value; }
            public string DocTypeFrom { get => Get<string>("DocTypeFrom"); set => this["DocTypeFrom"] = value; }
            public string DocTypeTo { get => Get<string>("DocTypeTo"); set => this["DocTypeTo"] = value; }
            public string SupplyingPlantFrom { get => Get<string>("SupplyingPlantFrom"); set => this["SupplyingPlantFrom"] = value; }
            public string SupplyingPlantTo { get => Get<string>("SupplyingPlantTo"); set => this["SupplyingPlantTo"] = value; }
            public string CostCentreFrom { get => Get<string>("CostCentreFrom"); set => this["CostCentreFrom"] = value; }
            public string CostCentreTo { get => Get<string>("CostCentreTo"); set => this["CostCentreTo"] = value; }
            public string BusinessAreaFrom { get => Get<string>("BusinessAreaFrom"); set => this["BusinessAreaFrom"] = value; }
            public string BusinessAreaTo { get => Get<string>("BusinessAreaTo"); set => this["BusinessAreaTo"] = value; }
            public string ProfitCentreFrom { get => Get<string>("ProfitCentreFrom"); set => this["ProfitCentreFrom"] = value; }
            public string ProfitCentreTo { get => Get<string>("ProfitCentreTo"); set => this["ProfitCentreTo"] = value; }
            public string OrderNoFrom { get => Get<string>("OrderNoFrom"); set => this["OrderNoFrom"] = value; }
            public string OrderNoTo { get => Get<string>("OrderNoTo"); set => this["OrderNoTo"] = value; }
            public string GLAccFrom { get => Get<string>("GLAccFrom"); set => this["GLAccFrom"] = value; }
            public string GLAccTo { get => Get<string>("GLAccTo"); set => this["GLAccTo"] = value; }
            public string WBSElementFrom { get => Get<string>("WBSElementFrom"); set => this["WBSElementFrom"] = value; }
            public string WBSElementTo { get => Get<string>("WBSElementTo"); set => this["WBSElementTo"] = value; }
            public string AcctAssignmentCatFrom { get => Get<string>("AcctAssignmentCatFrom"); set => this["AcctAssignmentCatFrom"] = value; }
            public string AcctAssignmentCatTo { get => Get<string>("AcctAssignmentCatTo"); set => this["AcctAssignmentCatTo"] = value; }
            public decimal AmountFrom { get => Get<decimal>("AmountFrom"); set => this["AmountFrom"] = value; }
            /// <summary>
            /// Only the string bounds get the empty-string reading described above, so the amount
            /// bounds and FilterRangeId need their null checks before they are read.
            /// </summary>
            public bool IsAmountFromNull() => IsNull("AmountFrom");
            public decimal AmountTo { get => Get<decimal>("AmountTo"); set => this["AmountTo"] = value; }
            public bool IsAmountToNull() => IsNull("AmountTo");
            public int FilterRangeId { get => Get<int>("FilterRangeId"); set => this["FilterRangeId"] = value; }
            public bool IsFilterRangeIdNull() => IsNull("FilterRangeId");
            public string VendorFrom { get => Get<string>("VendorFrom"); set => this["VendorFrom"] = value; }
            public string VendorTo { get => Get<string>("VendorTo"); set => this["VendorTo"] = value; }
            public string CreatedBy { get => Get<string>("CreatedBy"); set => this["CreatedBy"] = value; }
            public string TrackingNoFrom { get => Get<string>("TrackingNoFrom"); set => this["TrackingNoFrom"] = value; }
            public string TrackingNoTo { get => Get<string>("TrackingNoTo"); set => this["TrackingNoTo"] = value; }
            public string MaterialGrpFrom { get => Get<string>("MaterialGrpFrom"); set => this["MaterialGrpFrom"] = value; }
            public string MaterialGrpTo { get => Get<string>("MaterialGrpTo"); set => this["MaterialGrpTo"] = value; }
            public string UnloadingPoint { get => Get<string>("UnloadingPoint"); set => this["UnloadingPoint"] = value; }
            public string PreqName { get => Get<string>("PreqName"); set => this["PreqName"] = value; }
        }

        public partial class tblReleaseCodeGroupDataTable : TypedTable<tblReleaseCodeGroupRow>
        {
            /// <summary>
            /// NoKey drops the ReleaseCode key from the base, so one code may appear under several
            /// groups and a pair may repeat. The table is compared row by row rather than searched.
            /// </summary>
            public tblReleaseCodeGroupDataTable() : base("tblReleaseCodeGroup", "ReleaseCode", false,
                "ReleaseCode", typeof(string), "ReleaseGroup", typeof(string)) { NoKey(this); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblReleaseCodeGroupRow(builder);
        }

        public partial class tblReleaseCodeGroupRow : TypedRow
        {
            internal tblReleaseCodeGroupRow(DataRowBuilder builder) : base(builder) { }
            public string ReleaseCode { get => Get<string>("ReleaseCode"); set => this["ReleaseCode"] = value; }
            public string ReleaseGroup { get => Get<string>("ReleaseGroup"); set => this["ReleaseGroup"] = value; }
        }

        public partial class tblChangeTimeDataTable : TypedTable<tblChangeTimeRow>
        {
            /// <summary>
            /// NoKey drops the UserId key from the base, so several change times per user, or rows
            /// without a user, can be held.
            /// </summary>
            public tblChangeTimeDataTable() : base("tblChangeTime", "UserId", false,
                "UserId", typeof(int), "ChangeTime", typeof(DateTime)) { NoKey(this); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblChangeTimeRow(builder);
        }

        public partial class tblChangeTimeRow : TypedRow
        {
            internal tblChangeTimeRow(DataRowBuilder builder) : base(builder) { }
            public int UserId { get => Get<int>("UserId"); set => this["UserId"] = value; }
            /// <summary>
            /// This check exists because NoKey made UserId nullable.
            /// </summary>
            public bool IsUserIdNull() => IsNull("UserId");
            public DateTime ChangeTime { get => Get<DateTime>("ChangeTime"); set => this["ChangeTime"] = value; }
            public bool IsChangeTimeNull() => IsNull("ChangeTime");
        }

        public partial class tblSummaryFrequencyDataTable : TypedTable<tblSummaryFrequencyRow>
        {
            /// <summary>
            /// SummaryFrequencyId stays the key here, which FindBySummaryFrequencyId needs.
            /// </summary>
            public tblSummaryFrequencyDataTable() : base("tblSummaryFrequency", "SummaryFrequencyId", false,
                "SummaryFrequencyId", typeof(int), "Description", typeof(string)) { }
            /// <summary>
            /// Returns null when the id is not in the table, for example for a user whose
            /// SummaryFrequencyId is null.
            /// </summary>
            public tblSummaryFrequencyRow FindBySummaryFrequencyId(int SummaryFrequencyId) => (tblSummaryFrequencyRow)Rows.Find(SummaryFrequencyId);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblSummaryFrequencyRow(builder);
        }

        public partial class tblSummaryFrequencyRow : TypedRow
        {
            internal tblSummaryFrequencyRow(DataRowBuilder builder) : base(builder) { }
            public int SummaryFrequencyId { get => Get<int>("SummaryFrequencyId"); set => this["SummaryFrequencyId"] = value; }
            public string Description { get => Get<string>("Description"); set => this["Description"] = value; }
        }

        /// <summary>A service line of a requisition item (in memory only).</summary>
        public partial class ServiceItemDataTable : TypedTable<ServiceItemRow>
        {
            /// <summary>
            /// The base is given Line as key, but NoKey drops it, so the same Line value may repeat
            /// under different requisition items. The item's service lines are found by PRNumber
            /// and Item, not by Find.
            /// </summary>
            public ServiceItemDataTable() : base("ServiceItem", "Line", false,
                "PRNumber", typeof(string), "Item", typeof(string), "Line", typeof(string), "ServiceNo", typeof(string), "ShortText", typeof(string),
                "Quantity", typeof(decimal), "Unit", typeof(string), "GrossPrice", typeof(decimal), "NetValue", typeof(decimal)) { NoKey(this); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ServiceItemRow(builder);
        }

        public partial class ServiceItemRow : TypedRow
        {
            internal ServiceItemRow(DataRowBuilder builder) : base(builder) { }
            public string PRNumber { get => Get<string>("PRNumber"); set => this["PRNumber"] = value; }
            public string Item { get => Get<string>("Item"); set => this["Item"] = value; }
            public string Line { get => Get<string>("Line"); set => this["Line"] = value; }
            public string ServiceNo { get => Get<string>("ServiceNo"); set => this["ServiceNo"] = value; }
            public string ShortText { get => Get<string>("ShortText"); set => this["ShortText"] = value; }
            public decimal Quantity { get => Get<decimal>("Quantity"); set => this["Quantity"] = value; }
            public string Unit { get => Get<string>("Unit"); set => this["Unit"] = value; }
            public decimal GrossPrice { get => Get<decimal>("GrossPrice"); set => this["GrossPrice"] = value; }
            public decimal NetValue { get => Get<decimal>("NetValue"); set => this["NetValue"] = value; }
        }
    }
}

namespace BLayer.UserDSTableAdapters
{
    public partial class tblUserTableAdapter : TableAdapterBase<UserDS.tblUserDataTable>
    {
        /// <summary>
        /// The shared column list ends at FROM tblUser, so each query adds only its WHERE and ORDER
        /// BY to it. It names the columns in the same order as the table's columns.
        /// </summary>
        private const string Columns = "SELECT UserId, UserName, FirstName, LastName, EmailAddress, RoleId, IsRegistered, LastSummaryRun, NotificationsFrom, NotificationsTo, SummaryFrequencyId, SuppressNotifications, TimeZone FROM tblUser";
        /// <summary>
        /// The default query reads every user, registered or not, in UserId order.
        /// </summary>
        public tblUserTableAdapter() : base(Columns + " ORDER BY UserId") { }
        /// <summary>
        /// Reads only users with IsRegistered set to 1, in UserId order, into the given table.
        /// </summary>
        public int FillByRegisteredUsers(UserDS.tblUserDataTable dataTable) => FillBy(dataTable, Columns + " WHERE IsRegistered = 1 ORDER BY UserId");
    }

    public partial class tblUserFilterTableAdapter : TableAdapterBase<UserDS.tblUserFilterDataTable>
    {
        /// <summary>
        /// SELECT * returns every column of tblUserFilter. The order by UserId, then UserFilterId,
        /// keeps each user's filters together and in a stable order.
        /// </summary>
        public tblUserFilterTableAdapter() : base("SELECT * FROM tblUserFilter ORDER BY UserId, UserFilterId") { }
    }

    // Ordered, because RefreshUserFilters compares a fresh fill with the cached one row by row.
    public partial class tblReleaseCodeGroupTableAdapter : TableAdapterBase<UserDS.tblReleaseCodeGroupDataTable>
    {
        /// <summary>
        /// Sorting by group, then code, makes two fills of the same data yield identical row
        /// sequences. A row-by-row comparison would report a change if the order differed.
        /// </summary>
        public tblReleaseCodeGroupTableAdapter() : base("SELECT ReleaseCode, ReleaseGroup FROM tblReleaseCodeGroup ORDER BY ReleaseGroup, ReleaseCode") { }
    }

    public partial class tblChangeTimeTableAdapter : TableAdapterBase<UserDS.tblChangeTimeDataTable>
    {
        /// <summary>
        /// No ORDER BY is given, so the rows arrive in whatever order the database returns them.
        /// </summary>
        public tblChangeTimeTableAdapter() : base("SELECT UserId, ChangeTime FROM tblChangeTime") { }
    }

    public partial class tblSummaryFrequencyTableAdapter : TableAdapterBase<UserDS.tblSummaryFrequencyDataTable>
    {
        /// <summary>
        /// The frequencies are read in id order.
        /// </summary>
        public tblSummaryFrequencyTableAdapter() : base("SELECT SummaryFrequencyId, Description FROM tblSummaryFrequency ORDER BY SummaryFrequencyId") { }
    }
}
