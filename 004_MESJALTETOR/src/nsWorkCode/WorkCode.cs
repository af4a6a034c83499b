/*
 * Request codes, mostly four characters, that Program writes directly before the payload of a
 * socket query. Only FILEVERSION and DOWNLOAD_VERSION are referenced in Program. The codes are
 * grouped by prefix: VS for file versions and downloads, CM for general lookups and work start,
 * cancel and end, and PO, MX, DY, WS and LP for further groups.
 */
namespace nsWorkCode
{
    class WorkCode
    {
        /// <summary>
        /// The nested struct only groups constants, which callers reach as WorkCode.WorkCd.NAME;
        /// being const, the values are compiled into each caller.
        /// </summary>
        public struct WorkCd
        {
            /// <summary>
            /// FileVersionCheck sends this code followed by name and version records.
            /// </summary>
            public const string FILEVERSION = "VS01";
            public const string FILECHECK = "VS02";
            public const string FILEDOWN = "VS03";
            public const string FTPFILEDOWN = "VS04";

            /// <summary>
            /// DownloadVersionCheck sends this code, then "MIX5", then FIELD_SEPARATOR, then the
            /// last version from the ini.
            /// </summary>
            public const string DOWNLOAD_VERSION = "VS11";
            /// <summary>
            /// The form's connection-string lookup sends "CM97" as a literal; that code is not one
            /// of these constants.
            /// </summary>
            public const string PROCESS = "CM01";
            public const string WORKSPACE = "CM02";
            public const string FACILITY = "CM03";
            public const string OPERTOR = "CM04";
            public const string WORK_START = "CM10";
            public const string WORK_CANCEL = "CM11";
            public const string WORK_END = "CM12";
            public const string PO_WORK_START = "PO02";
            public const string PO_SCAN_REVIEW = "PO21";
            public const string PO_SCAN_ADD = "PO22";
            public const string PO_SCAN_DEL = "PO23";
            public const string PO_SCAN_UPDATE = "PO24";
            public const string PO_LOT_QTY = "PO25";
            /// <summary>
            /// Two characters only: the shared prefix of the MX codes below, not a full
            /// four-character code.
            /// </summary>
            public const string MIXING = "MX";
            public const string MX_REVIEW = "MX01";
            public const string MX_MATERIAL_REVIEW = "MX02";
            public const string MX_MEASURE_WORK = "MX03";
            public const string MX_WORK_START = "MX04";
            public const string MX_WORK_END = "MX05";
            public const string MX_CHEMICAL_REVIEW = "MX10";
            public const string MX_CHEMICAL_MATERIAL_REVIEW = "MX11";
            public const string MX_MIXING_COUNT = "MX12";
            public const string MX_CARBON_OIL_SEQ_REVIEW = "MX21";
            public const string MX_CARBON_OIL_RULE_REVIEW = "MX22";
            public const string MX_CARBON_OIL_MATERIAL_REVIEW = "MX23";
            public const string MX_CARBON_OIL_WGT_REVIEW = "MX24";
            public const string MX_CARBON_OIL_PLC_REVIEW = "MX25";
            public const string MX_CARBON_OIL_DIV_REVIEW = "MX26";
            public const string MX_CARBON_OIL_WORKORDER_SCAN_REVIEW = "MX27";
            public const string MX_CARBON_OIL_MATERIAL_SCAN_REVIEW = "MX28";
            public const string MX_CARBON_OIL_MATERIAL_SCAN_SAVE = "MX29";
            public const string DY_REVIEW = "DY01";
            public const string DY_CART_REVIEW = "DY02";
            public const string DY_CART_WGT_SAVE = "DY03";
            public const string DY_IPGO_LOT_SCAN_REVIEW = "DY04";
            public const string DY_IPGO_SAVE = "DY05";
            public const string DY_OUTPUT_COMPANY_REVIEW = "DY06";
            public const string DY_OUTPUT_LOT_SCAN_REVIEW = "DY07";
            public const string DY_OUPUT_SAVE = "DY08";
            public const string DY_STOCK_REVIEW = "DY09";
            public const string DY_STAND_WGT_REVIEW = "DY10";
            /// <summary>
            /// WS41 to WS46 form one group with start, end and cancel steps.
            /// </summary>
            public const string STOPWORK_REVIEW = "WS41";
            public const string STOPWORK_M_REVIEW = "WS42";
            public const string STOPWORK_S_REVIEW = "WS43";
            public const string STOPWORK_START = "WS44";
            public const string STOPWORK_END = "WS45";
            public const string STOPWORK_CANCEL = "WS46";
            
            /// <summary>
            /// LP01 to LP04 make up the last group in this struct.
            /// </summary>
            public const string LABEL_WORK_REVIEW = "LP01";
            public const string LABEL_LOT_REVIEW = "LP02";
            public const string LABEL_VALIDDATE_REVIEW = "LP03";
            public const string LABEL_PRINTOUT = "LP04";
        }
    }
}
