using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace CustomItems
{
    [Serializable]
    [DesignerCategory("code")]
    [System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
    [ToolboxItem(true)]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [XmlRoot("DataStore")]
    public partial class DataStore : DataSet
    {
        private StoreDataTable tableStore;
        private FilePropertiesDataTable tableFileProperties;
        private System.Data.SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        public DataStore()
        {
            BeginInit();
            InitClass();
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            EndInit();
        }

        protected DataStore(SerializationInfo info, StreamingContext context)
            : base(info, context, false)
        {
            CollectionChangeEventHandler schemaChangedHandler;
            if (IsBinarySerialized(info, context))
            {
                InitVars(false);
                schemaChangedHandler = new CollectionChangeEventHandler(SchemaChanged);
                Tables.CollectionChanged += schemaChangedHandler;
                Relations.CollectionChanged += schemaChangedHandler;
                return;
            }
            string schemaText = (string)info.GetValue("XmlSchema", typeof(string));
            if (DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)
            {
                DataSet source = new DataSet();
                source.ReadXmlSchema(new XmlTextReader(new StringReader(schemaText)));
                AdoptDataSet(source);
            }
            else
            {
                ReadXmlSchema(new XmlTextReader(new StringReader(schemaText)));
            }
            GetSerializationData(info, context);
            schemaChangedHandler = new CollectionChangeEventHandler(SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            Relations.CollectionChanged += schemaChangedHandler;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public StoreDataTable Store
        {
            get { return tableStore; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FilePropertiesDataTable FileProperties
        {
            get { return tableFileProperties; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override System.Data.SchemaSerializationMode SchemaSerializationMode
        {
            get { return _schemaSerializationMode; }
            set { _schemaSerializationMode = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables
        {
            get { return base.Tables; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations
        {
            get { return base.Relations; }
        }

        protected override void InitializeDerivedDataSet()
        {
            BeginInit();
            InitClass();
            EndInit();
        }

        public override DataSet Clone()
        {
            DataStore copy = (DataStore)base.Clone();
            copy.InitVars();
            copy.SchemaSerializationMode = SchemaSerializationMode;
            return copy;
        }

        protected override bool ShouldSerializeTables()
        {
            return false;
        }

        protected override bool ShouldSerializeRelations()
        {
            return false;
        }

        protected override void ReadXmlSerializable(XmlReader reader)
        {
            if (DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)
            {
                Reset();
                DataSet source = new DataSet();
                source.ReadXml(reader);
                AdoptDataSet(source);
                return;
            }
            ReadXml(reader);
            InitVars();
        }

        private void AdoptDataSet(DataSet source)
        {
            if (source.Tables["Store"] != null)
                base.Tables.Add(new StoreDataTable(source.Tables["Store"]));
            if (source.Tables["FileProperties"] != null)
                base.Tables.Add(new FilePropertiesDataTable(source.Tables["FileProperties"]));
            DataSetName = source.DataSetName;
            Prefix = source.Prefix;
            Namespace = source.Namespace;
            Locale = source.Locale;
            CaseSensitive = source.CaseSensitive;
            EnforceConstraints = source.EnforceConstraints;
            Merge(source, false, MissingSchemaAction.Add);
            InitVars();
        }

        protected override XmlSchema GetSchemaSerializable()
        {
            MemoryStream stream = new MemoryStream();
            WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        internal void InitVars()
        {
            InitVars(true);
        }

        internal void InitVars(bool initTable)
        {
            tableStore = (StoreDataTable)base.Tables["Store"];
            if (initTable && tableStore != null)
                tableStore.InitVars();
            tableFileProperties = (FilePropertiesDataTable)base.Tables["FileProperties"];
            if (initTable && tableFileProperties != null)
                tableFileProperties.InitVars();
        }

        private void InitClass()
        {
            DataSetName = "DataStore";
            Prefix = "";
            Namespace = "http://tempuri.org/ConfigDataStore.xsd";
            EnforceConstraints = true;
            SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            tableStore = new StoreDataTable();
            base.Tables.Add(tableStore);
            tableFileProperties = new FilePropertiesDataTable();
            base.Tables.Add(tableFileProperties);
        }

        private bool ShouldSerializeStore()
        {
            return false;
        }

        private bool ShouldSerializeFileProperties()
        {
            return false;
        }

        private void SchemaChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action == CollectionChangeAction.Remove)
                InitVars();
        }

        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
        {
            DataStore ds = new DataStore();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (ContainsSchema(xs, dsSchema)) return type;
            xs.Add(dsSchema);
            return type;
        }

        internal static XmlSchemaComplexType BuildTableSchema(XmlSchemaSet xs, string tableTypeName)
        {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            DataStore ds = new DataStore();

            XmlSchemaAny schemaAny = new XmlSchemaAny();
            schemaAny.Namespace = "http://www.w3.org/2001/XMLSchema";
            schemaAny.MinOccurs = 0;
            schemaAny.MaxOccurs = decimal.MaxValue;
            schemaAny.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(schemaAny);

            XmlSchemaAny diffgramAny = new XmlSchemaAny();
            diffgramAny.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            diffgramAny.MinOccurs = 1;
            diffgramAny.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(diffgramAny);

            XmlSchemaAttribute namespaceAttribute = new XmlSchemaAttribute();
            namespaceAttribute.Name = "namespace";
            namespaceAttribute.FixedValue = ds.Namespace;
            type.Attributes.Add(namespaceAttribute);

            XmlSchemaAttribute tableTypeAttribute = new XmlSchemaAttribute();
            tableTypeAttribute.Name = "tableTypeName";
            tableTypeAttribute.FixedValue = tableTypeName;
            type.Attributes.Add(tableTypeAttribute);

            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (ContainsSchema(xs, dsSchema)) return type;
            xs.Add(dsSchema);
            return type;
        }

        private static bool ContainsSchema(XmlSchemaSet xs, XmlSchema schema)
        {
            if (!xs.Contains(schema.TargetNamespace)) return false;
            using (MemoryStream ownStream = new MemoryStream())
            using (MemoryStream otherStream = new MemoryStream())
            {
                schema.Write(ownStream);
                foreach (XmlSchema existing in xs.Schemas(schema.TargetNamespace))
                {
                    otherStream.SetLength(0);
                    existing.Write(otherStream);
                    if (ownStream.Length != otherStream.Length) continue;
                    ownStream.Position = 0;
                    otherStream.Position = 0;
                    while (ownStream.Position != ownStream.Length && ownStream.ReadByte() == otherStream.ReadByte())
                    {
                    }
                    if (ownStream.Position == ownStream.Length) return true;
                }
            }
            return false;
        }

        public delegate void StoreRowChangeEventHandler(object sender, StoreRowChangeEvent e);

        public delegate void FilePropertiesRowChangeEventHandler(object sender, FilePropertiesRowChangeEvent e);

        [Serializable]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public partial class StoreDataTable : DataTable, IEnumerable
        {
            private DataColumn columnImageName;
            private DataColumn columnCompressed;
            private DataColumn columnImage;
            private DataColumn columnExtension;

            public StoreDataTable()
            {
                TableName = "Store";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal StoreDataTable(DataTable table)
            {
                TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                    CaseSensitive = table.CaseSensitive;
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                    Locale = table.Locale;
                if (table.Namespace != table.DataSet.Namespace)
                    Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            protected StoreDataTable(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                InitVars();
            }

            public DataColumn ImageNameColumn
            {
                get { return columnImageName; }
            }

            public DataColumn CompressedColumn
            {
                get { return columnCompressed; }
            }

            public DataColumn ImageColumn
            {
                get { return columnImage; }
            }

            public DataColumn ExtensionColumn
            {
                get { return columnExtension; }
            }

            [Browsable(false)]
            public int Count
            {
                get { return Rows.Count; }
            }

            public StoreRow this[int index]
            {
                get { return (StoreRow)Rows[index]; }
            }

            public event StoreRowChangeEventHandler StoreRowChanging;

            public event StoreRowChangeEventHandler StoreRowChanged;

            public event StoreRowChangeEventHandler StoreRowDeleting;

            public event StoreRowChangeEventHandler StoreRowDeleted;

            public void AddStoreRow(StoreRow row)
            {
                Rows.Add(row);
            }

            public StoreRow AddStoreRow(string ImageName, bool Compressed, byte[] Image, string Extension)
            {
                StoreRow row = (StoreRow)NewRow();
                row.ItemArray = new object[] { ImageName, Compressed, Image, Extension };
                Rows.Add(row);
                return row;
            }

            public StoreRow FindByImageName(string ImageName)
            {
                return (StoreRow)Rows.Find(new object[] { ImageName });
            }

            public virtual IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            public override DataTable Clone()
            {
                StoreDataTable copy = (StoreDataTable)base.Clone();
                copy.InitVars();
                return copy;
            }

            protected override DataTable CreateInstance()
            {
                return new StoreDataTable();
            }

            internal void InitVars()
            {
                columnImageName = Columns["ImageName"];
                columnCompressed = Columns["Compressed"];
                columnImage = Columns["Image"];
                columnExtension = Columns["Extension"];
            }

            private void InitClass()
            {
                columnImageName = new DataColumn("ImageName", typeof(string), null, MappingType.Element);
                Columns.Add(columnImageName);
                columnCompressed = new DataColumn("Compressed", typeof(bool), null, MappingType.Element);
                Columns.Add(columnCompressed);
                columnImage = new DataColumn("Image", typeof(byte[]), null, MappingType.Element);
                Columns.Add(columnImage);
                columnExtension = new DataColumn("Extension", typeof(string), null, MappingType.Element);
                Columns.Add(columnExtension);
                Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { columnImageName }, true));
                columnImageName.AllowDBNull = false;
                columnImageName.Unique = true;
                columnCompressed.AllowDBNull = false;
                columnCompressed.DefaultValue = true;
                columnImage.AllowDBNull = false;
            }

            public StoreRow NewStoreRow()
            {
                return (StoreRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new StoreRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(StoreRow);
            }

            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (StoreRowChanged != null)
                    StoreRowChanged(this, new StoreRowChangeEvent((StoreRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (StoreRowChanging != null)
                    StoreRowChanging(this, new StoreRowChangeEvent((StoreRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (StoreRowDeleted != null)
                    StoreRowDeleted(this, new StoreRowChangeEvent((StoreRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (StoreRowDeleting != null)
                    StoreRowDeleting(this, new StoreRowChangeEvent((StoreRow)e.Row, e.Action));
            }

            public void RemoveStoreRow(StoreRow row)
            {
                Rows.Remove(row);
            }

            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                return BuildTableSchema(xs, "StoreDataTable");
            }
        }

        [Serializable]
        [XmlSchemaProvider("GetTypedTableSchema")]
        public partial class FilePropertiesDataTable : DataTable, IEnumerable
        {
            private DataColumn columnCreatedBy;
            private DataColumn columnCreatedOn;
            private DataColumn columnLastSavedBy;
            private DataColumn columnLastSavedOn;
            private DataColumn columnVersion;

            public FilePropertiesDataTable()
            {
                TableName = "FileProperties";
                BeginInit();
                InitClass();
                EndInit();
            }

            internal FilePropertiesDataTable(DataTable table)
            {
                TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                    CaseSensitive = table.CaseSensitive;
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                    Locale = table.Locale;
                if (table.Namespace != table.DataSet.Namespace)
                    Namespace = table.Namespace;
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            protected FilePropertiesDataTable(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                InitVars();
            }

            public DataColumn CreatedByColumn
            {
                get { return columnCreatedBy; }
            }

            public DataColumn CreatedOnColumn
            {
                get { return columnCreatedOn; }
            }

            public DataColumn LastSavedByColumn
            {
                get { return columnLastSavedBy; }
            }

            public DataColumn LastSavedOnColumn
            {
                get { return columnLastSavedOn; }
            }

            public DataColumn VersionColumn
            {
                get { return columnVersion; }
            }

            [Browsable(false)]
            public int Count
            {
                get { return Rows.Count; }
            }

            public FilePropertiesRow this[int index]
            {
                get { return (FilePropertiesRow)Rows[index]; }
            }

            public event FilePropertiesRowChangeEventHandler FilePropertiesRowChanging;

            public event FilePropertiesRowChangeEventHandler FilePropertiesRowChanged;

            public event FilePropertiesRowChangeEventHandler FilePropertiesRowDeleting;

            public event FilePropertiesRowChangeEventHandler FilePropertiesRowDeleted;

            public void AddFilePropertiesRow(FilePropertiesRow row)
            {
                Rows.Add(row);
            }

            public FilePropertiesRow AddFilePropertiesRow(string CreatedBy, DateTime CreatedOn, string LastSavedBy, DateTime LastSavedOn, string Version)
            {
                FilePropertiesRow row = (FilePropertiesRow)NewRow();
                row.ItemArray = new object[] { CreatedBy, CreatedOn, LastSavedBy, LastSavedOn, Version };
                Rows.Add(row);
                return row;
            }

            public virtual IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            public override DataTable Clone()
            {
                FilePropertiesDataTable copy = (FilePropertiesDataTable)base.Clone();
                copy.InitVars();
                return copy;
            }

            protected override DataTable CreateInstance()
            {
                return new FilePropertiesDataTable();
            }

            internal void InitVars()
            {
                columnCreatedBy = Columns["CreatedBy"];
                columnCreatedOn = Columns["CreatedOn"];
                columnLastSavedBy = Columns["LastSavedBy"];
                columnLastSavedOn = Columns["LastSavedOn"];
                columnVersion = Columns["Version"];
            }

            private void InitClass()
            {
                columnCreatedBy = new DataColumn("CreatedBy", typeof(string), null, MappingType.Element);
                Columns.Add(columnCreatedBy);
                columnCreatedOn = new DataColumn("CreatedOn", typeof(DateTime), null, MappingType.Element);
                Columns.Add(columnCreatedOn);
                columnLastSavedBy = new DataColumn("LastSavedBy", typeof(string), null, MappingType.Element);
                Columns.Add(columnLastSavedBy);
                columnLastSavedOn = new DataColumn("LastSavedOn", typeof(DateTime), null, MappingType.Element);
                Columns.Add(columnLastSavedOn);
                columnVersion = new DataColumn("Version", typeof(string), null, MappingType.Element);
                Columns.Add(columnVersion);
                columnCreatedBy.AllowDBNull = false;
                columnCreatedOn.AllowDBNull = false;
                columnVersion.AllowDBNull = false;
            }

            public FilePropertiesRow NewFilePropertiesRow()
            {
                return (FilePropertiesRow)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new FilePropertiesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(FilePropertiesRow);
            }

            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (FilePropertiesRowChanged != null)
                    FilePropertiesRowChanged(this, new FilePropertiesRowChangeEvent((FilePropertiesRow)e.Row, e.Action));
            }

            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (FilePropertiesRowChanging != null)
                    FilePropertiesRowChanging(this, new FilePropertiesRowChangeEvent((FilePropertiesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (FilePropertiesRowDeleted != null)
                    FilePropertiesRowDeleted(this, new FilePropertiesRowChangeEvent((FilePropertiesRow)e.Row, e.Action));
            }

            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (FilePropertiesRowDeleting != null)
                    FilePropertiesRowDeleting(this, new FilePropertiesRowChangeEvent((FilePropertiesRow)e.Row, e.Action));
            }

            public void RemoveFilePropertiesRow(FilePropertiesRow row)
            {
                Rows.Remove(row);
            }

            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                return BuildTableSchema(xs, "FilePropertiesDataTable");
            }
        }

        public partial class StoreRow : DataRow
        {
            private StoreDataTable tableStore;

            internal StoreRow(DataRowBuilder rb)
                : base(rb)
            {
                tableStore = (StoreDataTable)Table;
            }

            public string ImageName
            {
                get { return (string)this[tableStore.ImageNameColumn]; }
                set { this[tableStore.ImageNameColumn] = value; }
            }

            public bool Compressed
            {
                get { return (bool)this[tableStore.CompressedColumn]; }
                set { this[tableStore.CompressedColumn] = value; }
            }

            public byte[] Image
            {
                get { return (byte[])this[tableStore.ImageColumn]; }
                set { this[tableStore.ImageColumn] = value; }
            }

            public string Extension
            {
                get
                {
                    try
                    {
                        return (string)this[tableStore.ExtensionColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'Extension' in table 'Store' is DBNull.", e);
                    }
                }
                set { this[tableStore.ExtensionColumn] = value; }
            }

            public bool IsExtensionNull()
            {
                return IsNull(tableStore.ExtensionColumn);
            }

            public void SetExtensionNull()
            {
                this[tableStore.ExtensionColumn] = Convert.DBNull;
            }
        }

        public partial class FilePropertiesRow : DataRow
        {
            private FilePropertiesDataTable tableFileProperties;

            internal FilePropertiesRow(DataRowBuilder rb)
                : base(rb)
            {
                tableFileProperties = (FilePropertiesDataTable)Table;
            }

            public string CreatedBy
            {
                get { return (string)this[tableFileProperties.CreatedByColumn]; }
                set { this[tableFileProperties.CreatedByColumn] = value; }
            }

            public DateTime CreatedOn
            {
                get { return (DateTime)this[tableFileProperties.CreatedOnColumn]; }
                set { this[tableFileProperties.CreatedOnColumn] = value; }
            }

            public string LastSavedBy
            {
                get
                {
                    try
                    {
                        return (string)this[tableFileProperties.LastSavedByColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'LastSavedBy' in table 'FileProperties' is DBNull.", e);
                    }
                }
                set { this[tableFileProperties.LastSavedByColumn] = value; }
            }

            public DateTime LastSavedOn
            {
                get
                {
                    try
                    {
                        return (DateTime)this[tableFileProperties.LastSavedOnColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'LastSavedOn' in table 'FileProperties' is DBNull.", e);
                    }
                }
                set { this[tableFileProperties.LastSavedOnColumn] = value; }
            }

            public string Version
            {
                get { return (string)this[tableFileProperties.VersionColumn]; }
                set { this[tableFileProperties.VersionColumn] = value; }
            }

            public bool IsLastSavedByNull()
            {
                return IsNull(tableFileProperties.LastSavedByColumn);
            }

            public void SetLastSavedByNull()
            {
                this[tableFileProperties.LastSavedByColumn] = Convert.DBNull;
            }

            public bool IsLastSavedOnNull()
            {
                return IsNull(tableFileProperties.LastSavedOnColumn);
            }

            public void SetLastSavedOnNull()
            {
                this[tableFileProperties.LastSavedOnColumn] = Convert.DBNull;
            }
        }

        public class StoreRowChangeEvent : EventArgs
        {
            private StoreRow eventRow;
            private DataRowAction eventAction;

            public StoreRowChangeEvent(StoreRow row, DataRowAction action)
            {
                eventRow = row;
                eventAction = action;
            }

            public StoreRow Row
            {
                get { return eventRow; }
            }

            public DataRowAction Action
            {
                get { return eventAction; }
            }
        }

        public class FilePropertiesRowChangeEvent : EventArgs
        {
            private FilePropertiesRow eventRow;
            private DataRowAction eventAction;

            public FilePropertiesRowChangeEvent(FilePropertiesRow row, DataRowAction action)
            {
                eventRow = row;
                eventAction = action;
            }

            public FilePropertiesRow Row
            {
                get { return eventRow; }
            }

            public DataRowAction Action
            {
                get { return eventAction; }
            }
        }
    }
}
