// Stand-in for the ADOCE data layer (InTheHand.AdoceNet), which can't be had here.
// Field and FieldCollection: a recordset's columns, in column order, each with its name, type, declared size
// and the value it holds in the recordset's current record (bit as bool, int and smallint as int, NULL as DBNull).
using System;
using System.Collections.Generic;
using System.Data;

namespace InTheHand.AdoceNet
{
    public class FieldCollection
    {
        private readonly List<Field> fields;

        internal FieldCollection(List<Field> fields)
        {
            this.fields = fields;
        }

        public int Count
        {
            get { return fields.Count; }
        }

        public Field this[int index]
        {
            get { return fields[index]; }
        }

        // Names are compared without case, as in CDB.
        public Field this[string name]
        {
            get
            {
                Field field = fields.Find(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
                if (field == null)
                {
                    throw new ArgumentException("No field named " + name + ".", "name");
                }
                return field;
            }
        }
    }

    public class Field
    {
        private readonly Recordset recordset;
        private readonly DataColumn column;

        internal Field(Recordset recordset, DataColumn column, int definedSize)
        {
            this.recordset = recordset;
            this.column = column;
            DefinedSize = definedSize;
        }

        public string Name
        {
            get { return column.ColumnName; }
        }

        public Type Type
        {
            get { return column.DataType; }
        }

        // The declared length, e.g. 32 for varchar(32); 0 for a type declared without one.
        public int DefinedSize { get; private set; }

        // Set in the current record; Recordset.Update writes it. The DataTable converts the value to the column's type;
        // null, and an empty text for a column that isn't text, become NULL.
        public object Value
        {
            get { return recordset.CurrentRow[column]; }
            set
            {
                bool empty = value == null || (value is string && ((string)value).Length == 0 && column.DataType != typeof(string));
                recordset.CurrentRow[column] = empty ? DBNull.Value : value;
            }
        }

        public override string ToString()
        {
            return Convert.ToString(Value);
        }
    }
}
