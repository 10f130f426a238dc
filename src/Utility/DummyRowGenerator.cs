/*
 * Builds DataTables of filler rows for a given schema, optionally setting chosen columns to random
 * non-negative integers drawn from one shared Random. The table variants copy schemaTable,
 * existing rows included, and append count new rows, either blank or cloned from a source row.
 * They then call AcceptChanges so the new rows count as unchanged rather than added.
 */
using System;
using System.Data;

namespace BelleNor.CompanyUserPc.Utility
{
    public static class DummyRowGenerator
    {
        static readonly Random random = new Random();
        /// <summary>
        /// Each listed field is assigned twice per row, once inside GenerateDummyRow and again in
        /// the loop below, so the stored value is the second draw. Columns not listed keep their
        /// default values.
        /// </summary>
        public static DataTable GenerateDummyRows(DataTable schemaTable, int count, params string[] randomizeField)
        {
            DataTable generated = schemaTable.Copy();
            for (int i = 0; i < count; i++)
            {
                DataRow dummyRow = generated.NewRow();
                dummyRow = GenerateDummyRow(dummyRow, randomizeField);
                if (randomizeField != null && randomizeField.Length >= 1)
                {
                    foreach (string currentField in randomizeField)
                    {
                        if (!string.IsNullOrEmpty(currentField))
                        {
                            // A name missing from the table makes the DataRow indexer throw; empty
                            // or null names are skipped.
                            dummyRow[currentField] = random.Next();
                        }
                    }
                }
                generated.Rows.Add(dummyRow);
            }
            generated.AcceptChanges();
            return generated;
        }

        public static DataRow GenerateDummyRow(DataRow dummyRow, params string[] randomizeField)
        {
            if (randomizeField == null || randomizeField.Length < 1)
            {
                return dummyRow;
            }
            foreach (string currentField in randomizeField)
            {
                if (!string.IsNullOrEmpty(currentField))
                {
                    dummyRow[currentField] = random.Next();
                }
            }
            return dummyRow;
        }

        public static DataTable GenerateCopiedDummyRows(DataTable schemaTable, DataRow sourceRow, int count, params string[] randomizeField)
        {
            DataTable generated = schemaTable.Copy();
            for (int i = 0; i < count; i++)
            {
                DataRow dummyRow = generated.NewRow();
                dummyRow = GenerateCopiedDummyRow(dummyRow, sourceRow, randomizeField);
                generated.Rows.Add(dummyRow);
            }
            generated.AcceptChanges();
            return generated;

        }

        public static DataRow GenerateCopiedDummyRow(DataRow dummyRow, DataRow sourceRow, params string[] randomizeField)
        {
            // Copies every value from sourceRow by position, so sourceRow needs the same column
            // count and compatible types; the listed fields are then overwritten with random
            // numbers.
            dummyRow.ItemArray = sourceRow.ItemArray.Clone() as object[];
            if (randomizeField == null || randomizeField.Length < 1)
            {
                return dummyRow;
            }
            foreach (string currentField in randomizeField)
            {
                if (!string.IsNullOrEmpty(currentField))
                {
                    dummyRow[currentField] = random.Next();
                }
            }
            return dummyRow;
        }
    }
}
