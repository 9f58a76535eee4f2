using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace UINHelper2 {
    [Serializable]
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [XmlRoot("MessageDataSet")]
    [HelpKeyword("vs.data.DataSet")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class MessageDataSet : DataSet {

        private MessageDataTableDataTable tableMessageDataTable;

        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        [DebuggerNonUserCode()]
        public MessageDataSet() {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }

        [DebuggerNonUserCode()]
        protected MessageDataSet(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                if ((ds.Tables["MessageDataTable"] != null)) {
                    base.Tables.Add(new MessageDataTableDataTable(ds.Tables["MessageDataTable"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [DebuggerNonUserCode()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MessageDataTableDataTable MessageDataTable {
            get {
                return this.tableMessageDataTable;
            }
        }

        [DebuggerNonUserCode()]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [DebuggerNonUserCode()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode()]
        public override DataSet Clone() {
            MessageDataSet cln = ((MessageDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        [DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["MessageDataTable"] != null)) {
                    base.Tables.Add(new MessageDataTableDataTable(ds.Tables["MessageDataTable"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [DebuggerNonUserCode()]
        protected override XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [DebuggerNonUserCode()]
        internal void InitVars(bool initTable) {
            this.tableMessageDataTable = ((MessageDataTableDataTable)(base.Tables["MessageDataTable"]));
            if ((initTable == true)) {
                if ((this.tableMessageDataTable != null)) {
                    this.tableMessageDataTable.InitVars();
                }
            }
        }

        [DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "MessageDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/MessageDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tableMessageDataTable = new MessageDataTableDataTable();
            base.Tables.Add(this.tableMessageDataTable);
        }

        [DebuggerNonUserCode()]
        private bool ShouldSerializeMessageDataTable() {
            return false;
        }

        [DebuggerNonUserCode()]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [DebuggerNonUserCode()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            MessageDataSet ds = new MessageDataSet();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }

        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class MessageDataTableDataTable : DataTable, System.Collections.IEnumerable {

            private DataColumn columnid;

            private DataColumn columntype;

            private DataColumn columndatetime;

            private DataColumn columnstate;

            private DataColumn columncontent;

            private DataColumn columnfrequency;

            private DataColumn columnUnit;

            private DataColumn columnoverdueM;

            private DataColumn columnShowType;

            private DataColumn columnKeepSecond;

            private DataColumn columnKeepUnit;

            [DebuggerNonUserCode()]
            public MessageDataTableDataTable() {
                this.TableName = "MessageDataTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode()]
            internal MessageDataTableDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [DebuggerNonUserCode()]
            protected MessageDataTableDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [DebuggerNonUserCode()]
            public DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn typeColumn {
                get {
                    return this.columntype;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn datetimeColumn {
                get {
                    return this.columndatetime;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn stateColumn {
                get {
                    return this.columnstate;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn contentColumn {
                get {
                    return this.columncontent;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn frequencyColumn {
                get {
                    return this.columnfrequency;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn UnitColumn {
                get {
                    return this.columnUnit;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn overdueMColumn {
                get {
                    return this.columnoverdueM;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn ShowTypeColumn {
                get {
                    return this.columnShowType;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn KeepSecondColumn {
                get {
                    return this.columnKeepSecond;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn KeepUnitColumn {
                get {
                    return this.columnKeepUnit;
                }
            }

            [Browsable(false)]
            [DebuggerNonUserCode()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode()]
            public MessageDataTableRow this[int index] {
                get {
                    return ((MessageDataTableRow)(this.Rows[index]));
                }
            }

            public event MessageDataTableRowChangeEventHandler MessageDataTableRowChanging;

            public event MessageDataTableRowChangeEventHandler MessageDataTableRowChanged;

            public event MessageDataTableRowChangeEventHandler MessageDataTableRowDeleting;

            public event MessageDataTableRowChangeEventHandler MessageDataTableRowDeleted;

            [DebuggerNonUserCode()]
            public void AddMessageDataTableRow(MessageDataTableRow row) {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode()]
            public MessageDataTableRow AddMessageDataTableRow(string id, int type, System.DateTime datetime, int state, string content, int frequency, string Unit, bool overdueM, string ShowType, int KeepSecond, string KeepUnit) {
                MessageDataTableRow rowMessageDataTableRow = ((MessageDataTableRow)(this.NewRow()));
                rowMessageDataTableRow.ItemArray = new object[] {
                        id,
                        type,
                        datetime,
                        state,
                        content,
                        frequency,
                        Unit,
                        overdueM,
                        ShowType,
                        KeepSecond,
                        KeepUnit};
                this.Rows.Add(rowMessageDataTableRow);
                return rowMessageDataTableRow;
            }

            [DebuggerNonUserCode()]
            public MessageDataTableRow FindByid(string id) {
                return ((MessageDataTableRow)(this.Rows.Find(new object[] {
                            id})));
            }

            [DebuggerNonUserCode()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                MessageDataTableDataTable cln = ((MessageDataTableDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                return new MessageDataTableDataTable();
            }

            [DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columntype = base.Columns["type"];
                this.columndatetime = base.Columns["datetime"];
                this.columnstate = base.Columns["state"];
                this.columncontent = base.Columns["content"];
                this.columnfrequency = base.Columns["frequency"];
                this.columnUnit = base.Columns["Unit"];
                this.columnoverdueM = base.Columns["overdueM"];
                this.columnShowType = base.Columns["ShowType"];
                this.columnKeepSecond = base.Columns["KeepSecond"];
                this.columnKeepUnit = base.Columns["KeepUnit"];
            }

            [DebuggerNonUserCode()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columntype = new DataColumn("type", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columntype);
                this.columndatetime = new DataColumn("datetime", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columndatetime);
                this.columnstate = new DataColumn("state", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnstate);
                this.columncontent = new DataColumn("content", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncontent);
                this.columnfrequency = new DataColumn("frequency", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnfrequency);
                this.columnUnit = new DataColumn("Unit", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit);
                this.columnoverdueM = new DataColumn("overdueM", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnoverdueM);
                this.columnShowType = new DataColumn("ShowType", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowType);
                this.columnKeepSecond = new DataColumn("KeepSecond", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKeepSecond);
                this.columnKeepUnit = new DataColumn("KeepUnit", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKeepUnit);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.columnid}, true));
                this.columnid.AllowDBNull = false;
                this.columnid.Unique = true;
                this.columnoverdueM.AllowDBNull = false;
                this.columnoverdueM.DefaultValue = true;
                this.columnShowType.DefaultValue = "Box";
                this.columnKeepSecond.DefaultValue = 0;
            }

            [DebuggerNonUserCode()]
            public MessageDataTableRow NewMessageDataTableRow() {
                return ((MessageDataTableRow)(this.NewRow()));
            }

            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new MessageDataTableRow(builder);
            }

            [DebuggerNonUserCode()]
            protected override System.Type GetRowType() {
                return typeof(MessageDataTableRow);
            }

            [DebuggerNonUserCode()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.MessageDataTableRowChanged != null)) {
                    this.MessageDataTableRowChanged(this, new MessageDataTableRowChangeEvent(((MessageDataTableRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.MessageDataTableRowChanging != null)) {
                    this.MessageDataTableRowChanging(this, new MessageDataTableRowChangeEvent(((MessageDataTableRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.MessageDataTableRowDeleted != null)) {
                    this.MessageDataTableRowDeleted(this, new MessageDataTableRowChangeEvent(((MessageDataTableRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.MessageDataTableRowDeleting != null)) {
                    this.MessageDataTableRowDeleting(this, new MessageDataTableRowChangeEvent(((MessageDataTableRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode()]
            public void RemoveMessageDataTableRow(MessageDataTableRow row) {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCode()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                MessageDataSet ds = new MessageDataSet();
                xs.Add(ds.GetSchemaSerializable());
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "MessageDataTableDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }

        public delegate void MessageDataTableRowChangeEventHandler(object sender, MessageDataTableRowChangeEvent e);

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MessageDataTableRow : DataRow {

            private MessageDataTableDataTable tableMessageDataTable;

            [DebuggerNonUserCode()]
            internal MessageDataTableRow(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMessageDataTable = ((MessageDataTableDataTable)(this.Table));
            }

            [DebuggerNonUserCode()]
            public string id {
                get {
                    return ((string)(this[this.tableMessageDataTable.idColumn]));
                }
                set {
                    this[this.tableMessageDataTable.idColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public int type {
                get {
                    try {
                        return ((int)(this[this.tableMessageDataTable.typeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'type\' in table \'MessageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMessageDataTable.typeColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public System.DateTime datetime {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableMessageDataTable.datetimeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'datetime\' in table \'MessageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMessageDataTable.datetimeColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public int state {
                get {
                    try {
                        return ((int)(this[this.tableMessageDataTable.stateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'state\' in table \'MessageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMessageDataTable.stateColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string content {
                get {
                    try {
                        return ((string)(this[this.tableMessageDataTable.contentColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'content\' in table \'MessageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMessageDataTable.contentColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public int frequency {
                get {
                    try {
                        return ((int)(this[this.tableMessageDataTable.frequencyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'frequency\' in table \'MessageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMessageDataTable.frequencyColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string Unit {
                get {
                    try {
                        return ((string)(this[this.tableMessageDataTable.UnitColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'Unit\' in table \'MessageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMessageDataTable.UnitColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public bool overdueM {
                get {
                    return ((bool)(this[this.tableMessageDataTable.overdueMColumn]));
                }
                set {
                    this[this.tableMessageDataTable.overdueMColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string ShowType {
                get {
                    try {
                        return ((string)(this[this.tableMessageDataTable.ShowTypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'ShowType\' in table \'MessageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMessageDataTable.ShowTypeColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public int KeepSecond {
                get {
                    try {
                        return ((int)(this[this.tableMessageDataTable.KeepSecondColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'KeepSecond\' in table \'MessageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMessageDataTable.KeepSecondColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public string KeepUnit {
                get {
                    try {
                        return ((string)(this[this.tableMessageDataTable.KeepUnitColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException("The value for column \'KeepUnit\' in table \'MessageDataTable\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMessageDataTable.KeepUnitColumn] = value;
                }
            }

            [DebuggerNonUserCode()]
            public bool IstypeNull() {
                return this.IsNull(this.tableMessageDataTable.typeColumn);
            }

            [DebuggerNonUserCode()]
            public void SettypeNull() {
                this[this.tableMessageDataTable.typeColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsdatetimeNull() {
                return this.IsNull(this.tableMessageDataTable.datetimeColumn);
            }

            [DebuggerNonUserCode()]
            public void SetdatetimeNull() {
                this[this.tableMessageDataTable.datetimeColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsstateNull() {
                return this.IsNull(this.tableMessageDataTable.stateColumn);
            }

            [DebuggerNonUserCode()]
            public void SetstateNull() {
                this[this.tableMessageDataTable.stateColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IscontentNull() {
                return this.IsNull(this.tableMessageDataTable.contentColumn);
            }

            [DebuggerNonUserCode()]
            public void SetcontentNull() {
                this[this.tableMessageDataTable.contentColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsfrequencyNull() {
                return this.IsNull(this.tableMessageDataTable.frequencyColumn);
            }

            [DebuggerNonUserCode()]
            public void SetfrequencyNull() {
                this[this.tableMessageDataTable.frequencyColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsUnitNull() {
                return this.IsNull(this.tableMessageDataTable.UnitColumn);
            }

            [DebuggerNonUserCode()]
            public void SetUnitNull() {
                this[this.tableMessageDataTable.UnitColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsShowTypeNull() {
                return this.IsNull(this.tableMessageDataTable.ShowTypeColumn);
            }

            [DebuggerNonUserCode()]
            public void SetShowTypeNull() {
                this[this.tableMessageDataTable.ShowTypeColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsKeepSecondNull() {
                return this.IsNull(this.tableMessageDataTable.KeepSecondColumn);
            }

            [DebuggerNonUserCode()]
            public void SetKeepSecondNull() {
                this[this.tableMessageDataTable.KeepSecondColumn] = System.Convert.DBNull;
            }

            [DebuggerNonUserCode()]
            public bool IsKeepUnitNull() {
                return this.IsNull(this.tableMessageDataTable.KeepUnitColumn);
            }

            [DebuggerNonUserCode()]
            public void SetKeepUnitNull() {
                this[this.tableMessageDataTable.KeepUnitColumn] = System.Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MessageDataTableRowChangeEvent : EventArgs {

            private MessageDataTableRow eventRow;

            private DataRowAction eventAction;

            [DebuggerNonUserCode()]
            public MessageDataTableRowChangeEvent(MessageDataTableRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [DebuggerNonUserCode()]
            public MessageDataTableRow Row {
                get {
                    return this.eventRow;
                }
            }

            [DebuggerNonUserCode()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
