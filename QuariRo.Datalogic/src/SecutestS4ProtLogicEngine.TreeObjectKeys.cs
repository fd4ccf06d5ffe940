/*
 * Nested helper types give SecutestS4ProtLogicEngine keys and records for tree objects, all built
 * around an integer Id and a Type code. TreeObjectKey and the TreeObjectKeyComparer both treat two
 * keys as equal when their Id and Type match, whatever their Ident and Text hold. A dictionary or
 * set can therefore key tree objects by Id and Type while still carrying Ident and Text along.
 * MesswertObjekteRowEntry is a flat row that stores the customer, property, building, level, room,
 * testing device and group texts beside the same Id, Ident, Text and Type fields.
 * MesswertObjekteKey pairs only Id and Type.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using QuariRo.Contracts;
using QuariRo.Contracts.Enums;
using QuariRo.Dataobjects;
using QuariRo.Utilities;
using log4net;
using QuariRo.Datalogic;
using QuariRo.Database;
using QuariRo.Extentions;

namespace QuariRo.Datalogic
{
    public partial class SecutestS4ProtLogicEngine : ProtLogicEngine
    {
        // log
        private static readonly ILog log = LogManager.GetLogger(
     typeof(SecutestS4ProtLogicEngine));


        /// <summary>
        /// Key for one tree object: Id and Type identify it, while Ident and Text are carried along
        /// and may be null.
        /// </summary>
        private class TreeObjectKey
        {
            public int Id { get; set; }
            public int Type { get; set; }
            public String Ident { get; set; }
            public String Text { get; set; }

            public TreeObjectKey(int id, int type, String ident, String text)
            {
                this.Id = id;
                this.Type = type;
                this.Ident = ident;
                this.Text = text;
            }

            public override string ToString()
            {
                // Type is also cast to ObjektTypes so the enum name prints next to the number; a
                // value with no enum member prints as its number.
                return String.Format("ID: {0}, TYPE: {1} {2}", Id, Type, (ObjektTypes)Type);
            }

            public override int GetHashCode()
            {
                // Multiplication binds before XOR, so each term is scaled first. For example, Id 2
                // and Type 4 give (2*3) ^ (4*5) = 6 ^ 20 = 18. Null Ident or Text is left out of
                // the hash instead of being dereferenced.
                if (this.Ident == null && this.Text == null) return Id.GetHashCode() * 3 ^ this.Type.GetHashCode() * 5;
                if (this.Ident == null) return Id.GetHashCode() * 3 ^ this.Type.GetHashCode() * 5 ^ Text.GetHashCode() * 7;
                if (this.Text == null) return Id.GetHashCode() * 3 ^ this.Type.GetHashCode() * 5 ^ Ident.GetHashCode() * 11;
                return Id.GetHashCode() * 3 ^ this.Type.GetHashCode() * 5 ^ Ident.GetHashCode() * 7 ^ Text.GetHashCode() * 11;
            }

            public override bool Equals(object obj)
            {
                // The direct cast throws InvalidCastException if obj is another type, and the
                // member access below throws if obj is null.
                TreeObjectKey objTopObjectKey = (TreeObjectKey)obj;
                return Id.Equals(objTopObjectKey.Id) && this.Type.Equals(objTopObjectKey.Type);
            }
        }

        /// <summary>
        /// Holds one flattened row: location and device texts plus the object's Id, Ident, Text and
        /// Type, all set once through the constructor.
        /// </summary>
        private class MesswertObjekteRowEntry
        {

            public String Customer { get; set; }
            public String Property { get; set; }
            public String Building { get; set; }
            public String Level { get; set; }
            public String Room { get; set; }
            public String TestingDevice { get; set; }
            public String TestingDeviceTyp { get; set; } 
            public String TestingDeviceHersteller { get; set; } 
            public String TestingDeviceSeriennummer { get; set; } 
            public String TestingDeviceKostenstelle { get; set; } 
            public String TestingDeviceAbteilung { get; set; } 
            public String TestingDeviceBemerkung { get; set; } 
            public String Gruppe { get; set; }
            public int Id { get; set; }
            public String Ident { get; set; }
            public String Text { get; set; }
            public int Type { get; set; }

            public MesswertObjekteRowEntry(String customer, String property, String building, String level,
                String room, String testingDevice, String testingDeviceTyp, String testingDeviceHersteller, String testingDeviceSeriennummer, 
                String testingDeviceKostenstelle, String testingDeviceAbteilung, String testingDeviceBemerkung, 
                String gruppe, int id, String ident, String text, int type)
            {

                this.Customer = customer;
                this.Property = property;
                this.Building = building;
                this.Level = level;
                this.Room = room;
                this.TestingDevice = testingDevice;
                this.TestingDeviceTyp = testingDeviceTyp;
                this.TestingDeviceHersteller = testingDeviceHersteller;
                this.TestingDeviceSeriennummer = testingDeviceSeriennummer;
                this.TestingDeviceKostenstelle = testingDeviceKostenstelle;
                this.TestingDeviceAbteilung = testingDeviceAbteilung;
                this.TestingDeviceBemerkung = testingDeviceBemerkung;
                this.Gruppe = gruppe;
                this.Id = id;
                this.Ident = ident;
                this.Text = text;
                this.Type = type;
            }
        }

        /// <summary>
        /// Lets collections match keys on Id and Type alone without relying on TreeObjectKey's own
        /// overrides.
        /// </summary>
        private class TreeObjectKeyComparer : IEqualityComparer<TreeObjectKey>
        {
            public bool Equals(TreeObjectKey x, TreeObjectKey y)
            {
                return x.Id.Equals(y.Id) && x.Type.Equals(y.Type);
            }

            public int GetHashCode(TreeObjectKey obj)
            {
                // The hash uses the same two fields as Equals, so equal keys always hash alike.
                // For example, Id 2 and Type 4 give 2*13 + 4*17 = 94.
                return obj.Id * 13 + obj.Type * 17;
            }
        }

        private partial class MesswertObjekteKey
        {
            /// <summary>
            /// Identifies a measured-value object by Id and Type only.
            /// </summary>
            public int Id { get; set; }
            public int Type { get; set; }

            public MesswertObjekteKey(int id, int type)
            {
                this.Id = id;
                this.Type = type;
            }
        }

    }
}
