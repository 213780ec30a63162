/*
 * Defines the optional DHE record, 269 columns of field descriptors laid end to end from column 1.
 * Its constructor takes no input, marks the record not required and sets the inherited
 * RecordLength and RecordFieldSet. Level "02" and type "DHE" are preset as Value. Apart from the
 * subtype's DefaultValue, the remaining fields have no DefaultValue and start with an empty Value;
 * their labels mix German, French and English.
 */
using System.Collections.Generic;

namespace FensaLor.ValsaTra.ThirdPartFormat.Customs.Swiss
{
    /// <summary>
    /// Message : DHE
    /// </summary>

    public class SISA_DHERecord : SISARecordBase
    {
        /// <summary>
        /// Every instance gets a new list with the same layout, so field Values set on one DHE
        /// record do not affect another.
        /// </summary>
        public SISA_DHERecord()
        {
            // Not required, as with ADR and EAH.
            this.Required = false;
            // The last field ends at column 269 (269 + 1 - 1).
            this.RecordLength = 269;
            // Positions are contiguous. The invoice value (15) at 118 is followed by its currency
            // (3) at 133, its date (8) at 136 and its rate (12) at 144. The 70-column consignment
            // reference at 193 ends at 262, which places the 1-column indicator at 263. Two fields
            // are both labelled as warehouse coded: one at 83 with 17 columns, marked inactive in
            // its description, and one at 191 with a single column. FieldName strings keep
            // trailing spaces, e.g. "DHEdelCou ".
            this.RecordFieldSet = new List<SisaRecordField>
            {
                new SisaRecordField
                    {
                        // The first three fields reuse the DHD-prefixed names that ADR, DDT, DHD
                        // and END also use. It is the preset Value "DHE" in columns 3 to 5 that
                        // distinguishes this record type.
                        FieldDescription = "Recordlevel" ,
                        FieldName = "DHDrecL",
                        Position = 1,
                        Length = 2,
                        Value = "02"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Recordtype",
                        FieldName = "DHDrecT",
                        Position = 3,
                        Length = 3,
                        Value = "DHE"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Recordsubtype",
                        FieldName = "DHDrecST",
                        Position = 6,
                        Length = 5,
                        DefaultValue = ""
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Delivery Country",
                        FieldName = "DHEdelCou ",
                        Position = 11,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Ladeort ",
                        FieldName = "DHEpload ",
                        Position = 13,
                        Length = 35
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Bewilligter Warenort ",
                        FieldName = "DHEaLocG " ,
                        Position= 48,
                        Length = 35
                    },
                new SisaRecordField
                    {
                        FieldDescription = "WarehouseCoded (inactive)",
                        FieldName = "DHEWarehouse ",
                        Position = 83,
                        Length = 17
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Firmennummer Steuerpflichtiger",
                        FieldName = "DHEtaxPayer ",
                        Position = 100,
                        Length = 17
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Transfer to NCTS System",
                        FieldName = "DHETransferNCTS ",
                        Position = 117,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Valeur facture ",
                        FieldName = "DHEInvValue ",
                        Position = 118,
                        Length = 15
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Invoice currency " ,
                        FieldName = "DHEInvCurr ",
                        Position = 133,
                        Length = 3
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Invoice currency date ",
                        FieldName = "DHEInvCurrDate ",
                        Position = 136,
                        Length = 8
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Invoice currency rate",
                        FieldName = "DHEInvCurrRate ",
                        Position = 144,
                        Length = 12
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Tarasplit Gross mass ",
                        FieldName = "DHETSgroma ",
                        Position = 156,
                        Length = 10
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Masse nette du declaration ",
                        FieldName = "DHETSnema ",
                        Position = 166,
                        Length = 12
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Facteur pour tarasplit",
                        FieldName = "DHETSfactor ",
                        Position = 178,
                        Length = 12
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Tarasplit flag ",
                        FieldName = "DHETSflag ",
                        Position = 190,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "WarehouseCoded" ,
                        FieldName = "DHEWhCode ",
                        Position = 191,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Security ",
                        FieldName = "DHEsecurity ",
                        Position = 192,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "unique Consignment Reference Nr ",
                        FieldName = "DHEuniqCRef ",
                        Position = 193,
                        Length = 70
                    },
                new SisaRecordField
                    {
                        FieldDescription = "specific circumstand Indicator ",
                        FieldName = "DHEspecCIndicator ",
                        Position = 263,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Eurostat Währungs Type",
                        FieldName = "DHEESCurrType ",
                        Position = 264,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Eurostat Währungs Code (ISO) ",
                        FieldName = "DHEESCurrCode ",
                        Position = 266,
                        Length = 3
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code de confirmation pays de production ",
                        FieldName = "DHEdispCouConf ",
                        Position = 269,
                        Length = 1
                    }
            };
        }
    }
}
