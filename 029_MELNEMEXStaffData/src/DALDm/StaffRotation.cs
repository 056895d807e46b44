/*
 * Converts between data reader rows and StaffRotationInfo objects for BaseDALDm, and also supplies
 * a column alias map. Three members use the same eleven column keys from s1ABN0ur50, in the same
 * order: the reader mapping, the hashtable built from an entity, and the alias dictionary. A new
 * column therefore needs an entry in all three. Months and Seq are the only integer columns; every
 * other field, including the dates, is carried as a string. The codes for the shared staff columns
 * and their aliases are the same ones StaffVacation uses.
 */
namespace MELNEMEX.StaffData.DALDm
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Runtime.CompilerServices;
    using MELNEMEX.Framework.Commons;
    using MELNEMEX.Framework.ControlUtil;
    using MELNEMEX.StaffData.Entity;
    using MELNEMEX.StaffData.IDAL;

    public class StaffRotation : BaseDALDm<StaffRotationInfo>, IStaffRotation, IBaseDAL<StaffRotationInfo>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override StaffRotationInfo DataReaderToEntity(IDataReader dataReader)
        {
            StaffRotationInfo info = new StaffRotationInfo();
            // Reads the row the caller has already moved to, since this method does not call Read.
            // A new wrapper is made for every row.
            SmartDataReader reader = new SmartDataReader(dataReader);
            info.ID = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xb2));
            info.Staff_ID = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6b4));
            info.StartDate = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6c8));
            info.EndDate = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6de));
            // Months is read as stored and is not computed here from StartDate and EndDate, so
            // nothing keeps the three values consistent.
            info.Months = reader.GetInt32(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x972));
            info.Department = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x982));
            info.SubSpecialty = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x99a));
            // Witness and WitnessPhone are separate string columns. One can be filled while the
            // other is empty, because nothing here links them.
            info.Witness = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x9b6));
            info.WitnessPhone = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x9c8));
            info.Note = reader.GetString(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x318));
            // Seq is read as an integer, like Months; the other nine fields use GetString.
            info.Seq = reader.GetInt32(aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6aa));
            return info;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Hashtable GetHashByEntity(StaffRotationInfo obj)
        {
            StaffRotationInfo info = obj;
            // Same keys and order as DataReaderToEntity, so a row read and written back keeps its
            // columns. Months and Seq are stored as boxed ints. Hashtable.Add throws if two
            // lookups return the same key.
            return new Hashtable { 
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xb2),
                    info.ID
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6b4),
                    info.Staff_ID
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6c8),
                    info.StartDate
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6de),
                    info.EndDate
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x972),
                    info.Months
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x982),
                    info.Department
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x99a),
                    info.SubSpecialty
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x9b6),
                    info.Witness
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x9c8),
                    info.WitnessPhone
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x318),
                    info.Note
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6aa),
                    info.Seq
                }
             };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Dictionary<string, string> GetColumnNameAlias()
        {
            // Pairs each column key with a second lookup string, one entry per column. For
            // example, the Staff_ID key from 0x6b4 pairs with the result for 0x78c. Dictionary.Add
            // throws ArgumentException on a duplicate key, so listing a column twice fails when
            // this method runs.
            return new Dictionary<string, string> { 
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xb2),
                    ""
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6b4),
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x78c)
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6c8),
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x798)
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6de),
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x7a4)
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x972),
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x9e4)
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x982),
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x9f0)
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x99a),
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x9fc)
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x9b6),
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xa0a)
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x9c8),
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0xa14)
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x318),
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x86e)
                },
                { 
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x6aa),
                    aAMyPAXJXkDnFySlLn.WGaoijSBkIXNOOIPjo.s1ABN0ur50(0x7bc)
                }
             };
        }

        public static StaffRotation Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Returns a new instance on every access; callers do not share one object.
                return new StaffRotation();
            }
        }
    }
}
