/*
 * Describes the DDT record as a 633-column fixed-width line split into field descriptors placed
 * end to end from column 1. The constructor takes no arguments, marks the record required and sets
 * the inherited RecordLength and RecordFieldSet. As a result, every instance starts with the same
 * layout. Record level "02" and type "DDT" are preset as Value. The subtype and the 3-column key
 * field "DDTstacde " get DefaultValue entries, and every other field starts with an empty Value
 * from SisaRecordField's constructor and a null DefaultValue.
 */
using System.Collections.Generic;

namespace FensaLor.ValsaTra.ThirdPartFormat.Customs.Swiss
{

    /// <summary>
    /// Message : DDT
    /// </summary>

    public class SISA_DDTRecord : SISARecordBase
    {
        /// <summary>
        /// Nothing here depends on input. Apart from the preset level and type, each field's Value
        /// is empty when construction finishes and holds only what is assigned to it afterwards.
        /// </summary>
        public SISA_DDTRecord()
        {
            // Required is true here, as it is for DHD and END; ADR, DHE and EAH set it to false.
            this.Required = true;
            // Equals the last column in use: the final field starts at 632 with width 2, and 632 +
            // 2 − 1 = 633. Any change to a width or position in the list below must keep this
            // value in step.
            this.RecordLength = 633;
            // Positions are 1-based and contiguous, each being the previous Position plus its
            // Length. For example, the 16-column position number at 11 puts the 260-column goods
            // description at 27, which in turn puts the goods number at 287. Many value fields are
            // followed by a 1-column confirmation-code field, e.g. gross mass at 300 (width 10)
            // and then its code at 310. Some items appear twice at different widths: gross mass at
            // 300 (10) and 620 (12), and clearance type at 351 (1) and 632 (2). Both slots of each
            // pair are part of every DDT record.
            this.RecordFieldSet = new List<SisaRecordField>
            {
                new SisaRecordField
                    {
                        // The first three descriptors use the same FieldName strings as ADR, DHD,
                        // DHE and END ("DHDrecL", "DHDrecT", "DHDrecST"). Those names alone
                        // therefore do not tell the record types apart; the preset type Value
                        // "DDT" does. One name below, " DDTpeob ", starts with a space and many
                        // end with spaces, and all are stored exactly as written.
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
                        Value = "DDT"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Recordsubtype",
                        FieldName = "DHDrecST",
                        Position = 6, Length = 5,
                        DefaultValue = "" 
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Numero de position ",
                        FieldName = "DDTtii ",
                        Position = 11,
                        Length = 16 
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Désignation de la marchandise " ,
                        FieldName = "DHDdes",
                        Position = 27,
                        Length = 260
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Numéro de marchandise " ,
                        FieldName = "DDTcocd",
                        Position = 287,
                        Length = 9
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code de confirmation numéro marchandise" ,
                        FieldName = "DDTcocdco",
                        Position = 296,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Clé ",
                        FieldName = "DDTstacde ",
                        Position = 297,
                        Length = 3,
                        DefaultValue = "0"
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Masse brute ",
                        FieldName = "DDTgrma ",
                        Position = 300,
                        Length = 10
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code de confirmation masse brute " ,
                        FieldName = "DDTgrmaco ",
                        Position = 310,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Masse nette",
                        FieldName = "DDTnema ",
                        Position = 311,
                        Length = 12
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code de confirmation masse nette" ,
                        FieldName = "DDTnemaco ",
                        Position = 323,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Poids net douane  ",
                        FieldName = "DDTcunewe",
                        Position = 324,
                        Length = 10
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Quantité supplémentaire ",
                        FieldName = "DDTadun ",
                        Position = 334,
                        Length = 10
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code de confirmation quantité Supplémentaire" ,
                        FieldName = "DDTadunco" ,
                        Position = 344,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code d'entreposage",
                        FieldName = "DDTstty",
                        Position = 345,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Sorte de tabac ",
                        FieldName = "DDTtoty",
                        Position = 347,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code d'assujettissement au permis ",
                        FieldName = " DDTpeob ",
                        Position = 349,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code d'assujettissement aux ALAD ",
                        FieldName = "DDTnculaob ",
                        Position = 350,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Type de dédouanement ",
                        FieldName = "DDTcuclty ",
                        Position = 351,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Marchandise de commerce ",
                        FieldName = "DDTcogo ",
                        Position = 352,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Valeur statistique ",
                        FieldName = "DDTstva ",
                        Position = 353,
                        Length = 10
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code de confirmation valeur statistique" ,
                        FieldName = "DDTstvaco",
                        Position = 363,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Pays d'origine ",
                        FieldName = "DDTorctr ",
                        Position = 364,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Préférence " ,
                        FieldName = "DDTpref ",
                        Position = 366,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Dédouanement au net " ,
                        FieldName = "DDTnedu ",
                        Position = 367,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Tare additionnelle",
                        FieldName = "DDTtasu ",
                        Position = 368,
                        Length = 4
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code de confirmation tare additionnelle" ,
                        FieldName = "DDTtasuco",
                        Position = 372,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code d'allégement douanier",
                        FieldName = "DDTcufacd ",
                        Position = 373,
                        Length = 3
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code de permis général d importation",
                        FieldName = "DDTgilcd ",
                        Position = 376,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Taux du droit",
                        FieldName = "DDTrate ",
                        Position = 378,
                        Length = 7
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code de confirmation taux du droit " ,
                        FieldName = "DDTrateco ",
                        Position = 385,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Valeur TVA ",
                        FieldName = "DDTvatva ",
                        Position = 386,
                        Length = 10
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code de confirmation valeur TVA",
                        FieldName = "DDTvatvaco ",
                        Position = 396,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code TVA",
                        FieldName = "DDTvatcd ",
                        Position = 397,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code de confirmation code TVA",
                        FieldName = "DDTvatcdco ",
                        Position = 399,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Justificatifs de taxation ",
                        FieldName = "DDTinty ",
                        Position = 400,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code de confirmation préférence",
                        FieldName = "DDTprefco ",
                        Position = 402,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Description 2 ",
                        FieldName = "DDTdes2 ",
                        Position = 403,
                        Length = 20
                    },
                new SisaRecordField
                    {
                        FieldDescription = "unique Consignment Reference Nr ",
                        FieldName = "DDTTuniqCRef",
                        Position = 423,
                        Length = 70
                    },
                new SisaRecordField
                    {
                        FieldDescription = "code de remboursement ",
                        FieldName = "DDTrefType ",
                        Position = 493,
                        Length = 1
                    },
                new SisaRecordField
                    {
                        FieldDescription = "VOCQuantity ",
                        FieldName = "DDTVOCquant ",
                        Position = 494,
                        Length = 12
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Foreign statisticalValue ",
                        FieldName = "DDTfstva ",
                        Position = 506,
                        Length = 15
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Foreign statisticalValue currency ",
                        FieldName = "DDTfstvaCurr ",
                        Position = 521,
                        Length = 3
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Foreign statisticalValue currency Date",
                        FieldName = "DDTfstvaCurrDte",
                        Position = 524,
                        Length = 8
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Foreign statisticalValue currency Rate",
                        FieldName = "DDTfstvaCurrRate ",
                        Position = 532,
                        Length = 12
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Foreign VAT Value ",
                        FieldName = "DDTfvatva ",
                        Position = 544,
                        Length = 15
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Foreign VAT Value currency",
                        FieldName = "DDTfvatvaCurr ",
                        Position = 559,
                        Length = 3
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Foreign VAT Value Currency Date  ",
                        FieldName = "DDTfvatvaCurrDte ",
                        Position = 562,
                        Length = 8
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Foreign VAT Value Currency Rate",
                        FieldName = "DDTfvatvaCurrRate ",
                        Position = 570,
                        Length = 12
                    },
                new SisaRecordField
                    {
                        FieldDescription = "UN dangerous goods code ",
                        FieldName = "DDTUNdgCode ",
                        Position = 582,
                        Length = 4
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Numéro d'entrepôt Impmin ",
                        FieldName = "DDTStMOil ",
                        Position = 586,
                        Length = 32
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Code d'exportation ",
                        FieldName = "DDTExMOil ",
                        Position = 618,
                        Length = 2
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Masse brute ",
                        FieldName = "DDTgrmaNew ",
                        Position = 620,
                        Length = 12
                    },
                new SisaRecordField
                    {
                        FieldDescription = "Type de dédouanement",
                        FieldName = "DDTcucltyNew ",
                        Position = 632,
                        Length = 2
                    }
            };
        }
    }
}
