/*
 * Stores and loads the field definitions that document types and documents use, each with its list
 * of combo values. LoadFields is the shared reader, also called by DocumentTypesRepository and
 * DocumentsRepository, and it loads every matching field's combo values with it. AddField and
 * UpdateField write the field row and rewrite its combo values in one transaction through
 * SaveComboValues.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository.IRepository;

namespace Valvovo.Archiving.Repository
{
    public class FieldsRepository : IFieldsRepository
    {
        #region IFieldsRepository

        public List<Field> GetFields(bool includeHidden)
        {
            using (var db = new Database())
            {
                // Hidden fields are filtered out in SQL unless asked for.
                return LoadFields(db, includeHidden ? "1 = 1" : "IsHidden = 0");
            }
        }

        public bool IsUsedName(Guid id, string name)
        {
            return Database.IsUsed("Fields", "Name", id, name);
        }

        public bool IsUsedLatinName(Guid id, string latinName)
        {
            if (string.IsNullOrWhiteSpace(latinName))
            {
                return false;
            }

            return Database.IsUsed("Fields", "LatinName", id, latinName);
        }

        public void AddField(Field field)
        {
            using (var db = new Database())
            {
                db.BeginTransaction();
                // Order 0 means last: with orders 1 to 4 stored the new field gets 5, and an empty
                // table gives 0 + 1 = 1.
                if (field.Order == 0)
                {
                    field.Order = (long)db.Scalar("SELECT IFNULL(MAX(FieldOrder), 0) + 1 FROM Fields");
                }

                // The field's ID is inserted as given; it is not generated here.
                db.Execute("INSERT INTO Fields (ID, Name, LatinName, Type, IsRequired, IsUnique, IsHidden, DefaultValue, FieldOrder) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                    field.ID, field.Name, field.LatinName, field.Type, field.IsRequired, field.IsUnique, field.IsHidden, field.DefaultValue, field.Order);
                SaveComboValues(db, field);
                db.Commit();
            }
        }

        public void UpdateField(Field field)
        {
            using (var db = new Database())
            {
                db.BeginTransaction();
                db.Execute("UPDATE Fields SET Name = @p1, LatinName = @p2, Type = @p3, IsRequired = @p4, IsUnique = @p5, IsHidden = @p6, DefaultValue = @p7, FieldOrder = @p8 WHERE ID = @p0",
                    field.ID, field.Name, field.LatinName, field.Type, field.IsRequired, field.IsUnique, field.IsHidden, field.DefaultValue, field.Order);
                // Combo values are replaced wholesale; those that kept their id are re-inserted
                // under it, which works because the old rows were deleted first.
                db.Execute("DELETE FROM ComboValues WHERE FieldID = @p0", field.ID);
                SaveComboValues(db, field);
                db.Commit();
            }
        }

        public void DeleteField(Guid id)
        {
            using (var db = new Database())
            {
                // Deletes only the Fields row, outside a transaction.
                db.Execute("DELETE FROM Fields WHERE ID = @p0", id);
            }
        }

        #endregion

        #region Loading

        internal static List<Field> LoadFields(Database db, string condition, params object[] parameters)
        {
            var fields = db.Query("SELECT * FROM Fields WHERE " + condition + " ORDER BY FieldOrder, Name", ReadField, parameters);
            foreach (var field in fields)
            {
                field.ComboValues = db.Query("SELECT * FROM ComboValues WHERE FieldID = @p0 ORDER BY rowid", ReadComboValue, field.ID);
            }

            return fields;
        }

        /// <summary>
        /// FieldOrder maps to Order, and Type's stored integer is cast straight to FieldType.
        /// </summary>
        private static Field ReadField(SqliteDataReader reader)
        {
            return new Field
            {
                ID = Database.GetGuid(reader, "ID"),
                Name = Database.GetString(reader, "Name"),
                LatinName = Database.GetString(reader, "LatinName"),
                Type = (FieldType)reader.GetInt32(reader.GetOrdinal("Type")),
                IsRequired = reader.GetBoolean(reader.GetOrdinal("IsRequired")),
                IsUnique = reader.GetBoolean(reader.GetOrdinal("IsUnique")),
                IsHidden = reader.GetBoolean(reader.GetOrdinal("IsHidden")),
                DefaultValue = Database.GetString(reader, "DefaultValue"),
                Order = reader.GetInt64(reader.GetOrdinal("FieldOrder"))
            };
        }

        private static ComboValue ReadComboValue(SqliteDataReader reader)
        {
            return new ComboValue
            {
                ID = Database.GetGuid(reader, "ID"),
                FieldID = Database.GetGuid(reader, "FieldID"),
                DisplayText = Database.GetString(reader, "DisplayText"),
                LatinDisplayText = Database.GetString(reader, "LatinDisplayText")
            };
        }

        /// <summary>
        /// Stamps the field id on each combo value and gives a fresh id to any without one, so the
        /// caller's objects match the rows.
        /// </summary>
        private static void SaveComboValues(Database db, Field field)
        {
            foreach (var comboValue in field.ComboValues)
            {
                comboValue.FieldID = field.ID;
                if (comboValue.ID == Guid.Empty)
                {
                    comboValue.ID = Guid.NewGuid();
                }

                db.Execute("INSERT INTO ComboValues (ID, FieldID, DisplayText, LatinDisplayText) VALUES (@p0, @p1, @p2, @p3)",
                    comboValue.ID, comboValue.FieldID, comboValue.DisplayText, comboValue.LatinDisplayText);
            }
        }

        #endregion
    }
}
