/*
 * Defines a table of named unsigned 32-bit codes as compile-time constants, plus three static
 * helpers that work on a single code value. S and J compare a code against numbers returned by
 * calls into A.XOJ. iy walks a FieldInfo array obtained through reflection, looking for a field
 * whose value equals the code, and returns that field's name or string.Empty. Values mostly rise
 * in declaration order, but the table has many gaps, a few blocks declared out of numeric order,
 * and four values (0, 13, 14 and 123) that two names each hold. Nothing here keeps state between
 * calls.
 */
using System.Reflection;

namespace A
{
    /// <summary>
    /// Static class with no instance data. Every field is const, so each use elsewhere in the
    /// assembly is compiled to the literal number, and an edited value reaches a caller only when
    /// that caller is rebuilt. The three methods at the end read none of these fields by name. S
    /// and J compare against computed numbers, and iy finds names through a reflected field list,
    /// so adding or renaming a constant changes what iy can return without any change to the
    /// methods.
    /// </summary>
    internal static class YOJ
    {
        /// <summary>
        /// The first run covers every value from 0 through 34 without a gap, 35 names ending at ZF.
        /// The value 0 is held again by GAJ near the end of the class, so a search that maps a
        /// value to the first field holding it can report only one of the two names for a code of
        /// 0.
        /// </summary>
        public const uint i = 0u;

        public const uint j = 1u;

        public const uint Y = 2u;

        public const uint U = 3u;

        public const uint Q = 4u;

        public const uint W = 5u;

        public const uint X = 6u;

        public const uint O = 7u;

        public const uint M = 8u;

        public const uint L = 9u;

        public const uint N = 10u;

        public const uint Z = 11u;

        public const uint V = 12u;

        /// <summary>
        /// KCJ further down is declared as equal to P rather than as a literal. It therefore
        /// carries whatever P holds: changing P from 13 to 20 would make KCJ 20 as well after a
        /// rebuild, and the two would still share one value.
        /// </summary>
        public const uint P = 13u;

        /// <summary>
        /// VCJ near the 9500 values is set to the literal 14, not to SF. The two match only while
        /// both stay 14; editing SF alone leaves VCJ at 14, and the pair would then stop sharing a
        /// value.
        /// </summary>
        public const uint SF = 14u;

        public const uint FF = 15u;

        public const uint JF = 16u;

        public const uint RF = 17u;

        public const uint DF = 18u;

        public const uint CF = 19u;

        public const uint YF = 20u;

        public const uint UF = 21u;

        public const uint BF = 22u;

        public const uint QF = 23u;

        public const uint WF = 24u;

        public const uint XF = 25u;

        public const uint OF = 26u;

        public const uint MF = 27u;

        public const uint HF = 28u;

        public const uint TF = 29u;

        public const uint GF = 30u;

        public const uint LF = 31u;

        public const uint EF = 32u;

        public const uint NF = 33u;

        public const uint ZF = 34u;

        /// <summary>
        /// After ZF at 34, only 36, 38 and 39 are named before the jump to 50. A code of 35, 37 or
        /// anything from 40 through 49 has no equal field, so a name search over these constants
        /// returns nothing for it, and iy then returns string.Empty.
        /// </summary>
        public const uint IF = 36u;

        public const uint AF = 38u;

        public const uint VF = 39u;

        /// <summary>
        /// Every value from 50 through 72 is named, 23 in all. The next name, IJ, jumps to 80, so
        /// 73 through 79 have none.
        /// </summary>
        public const uint PF = 50u;

        public const uint KF = 51u;

        public const uint SJ = 52u;

        public const uint FJ = 53u;

        public const uint JJ = 54u;

        public const uint RJ = 55u;

        public const uint DJ = 56u;

        public const uint CJ = 57u;

        public const uint YJ = 58u;

        public const uint UJ = 59u;

        public const uint BJ = 60u;

        public const uint QJ = 61u;

        public const uint WJ = 62u;

        public const uint XJ = 63u;

        public const uint OJ = 64u;

        public const uint MJ = 65u;

        public const uint HJ = 66u;

        public const uint TJ = 67u;

        public const uint GJ = 68u;

        public const uint LJ = 69u;

        public const uint EJ = 70u;

        public const uint NJ = 71u;

        public const uint ZJ = 72u;

        /// <summary>
        /// 81 has no name. AJ resumes at 82, and the values run without a break to RR at 89, so the
        /// slots 80 to 89 hold nine names for ten values.
        /// </summary>
        public const uint IJ = 80u;

        public const uint AJ = 82u;

        public const uint VJ = 83u;

        public const uint PJ = 84u;

        public const uint KJ = 85u;

        public const uint SR = 86u;

        public const uint FR = 87u;

        public const uint JR = 88u;

        public const uint RR = 89u;

        /// <summary>
        /// 90 through 99 are unused. This run covers 100 through 114, 15 values, then stops. ZR
        /// resumes at 117, so 115 and 116 have no name.
        /// </summary>
        public const uint DR = 100u;

        public const uint CR = 101u;

        public const uint YR = 102u;

        public const uint UR = 103u;

        public const uint BR = 104u;

        public const uint QR = 105u;

        public const uint WR = 106u;

        public const uint XR = 107u;

        public const uint MR = 108u;

        public const uint HR = 109u;

        public const uint TR = 110u;

        public const uint GR = 111u;

        public const uint LR = 112u;

        public const uint ER = 113u;

        public const uint NR = 114u;

        /// <summary>
        /// This is the longest run below 1000: 117 through 162, 46 consecutive values. It contains
        /// SD at 123, which PCJ later copies by reference.
        /// </summary>
        public const uint ZR = 117u;

        public const uint IR = 118u;

        public const uint AR = 119u;

        public const uint VR = 120u;

        public const uint PR = 121u;

        public const uint KR = 122u;

        /// <summary>
        /// PCJ is declared as SD, so the two always hold the same number. A search that maps a
        /// value to a name meets both and reports only the one it reaches first. Raising SD to 500
        /// would carry PCJ to 500 as well.
        /// </summary>
        public const uint SD = 123u;

        public const uint FD = 124u;

        public const uint JD = 125u;

        public const uint RD = 126u;

        public const uint DD = 127u;

        public const uint CD = 128u;

        public const uint YD = 129u;

        public const uint UD = 130u;

        public const uint BD = 131u;

        public const uint QD = 132u;

        public const uint WD = 133u;

        public const uint XD = 134u;

        public const uint OD = 135u;

        public const uint MD = 136u;

        public const uint HD = 137u;

        public const uint TD = 138u;

        public const uint GD = 139u;

        public const uint LD = 140u;

        public const uint ED = 141u;

        public const uint ND = 142u;

        public const uint ZD = 143u;

        public const uint AD = 144u;

        public const uint VD = 145u;

        public const uint PD = 146u;

        public const uint KD = 147u;

        public const uint SC = 148u;

        public const uint FC = 149u;

        public const uint JC = 150u;

        public const uint RC = 151u;

        public const uint DC = 152u;

        public const uint CC = 153u;

        public const uint YC = 154u;

        public const uint UC = 155u;

        public const uint BC = 156u;

        public const uint QC = 157u;

        public const uint WC = 158u;

        public const uint XC = 159u;

        public const uint OC = 160u;

        public const uint MC = 161u;

        public const uint HC = 162u;

        /// <summary>
        /// Past 162 the spacing turns irregular: 164, 167, 170, 173 with 174, 180, and 182 with 183
        /// are the only values before a longer run starts at 186. So 163, 165, 166, 168 and every
        /// other skipped number here map to no name.
        /// </summary>
        public const uint TC = 164u;

        public const uint GC = 167u;

        public const uint LC = 170u;

        public const uint EC = 173u;

        public const uint NC = 174u;

        public const uint ZC = 180u;

        public const uint IC = 182u;

        public const uint VC = 183u;

        /// <summary>
        /// From 186 through 203 every value is named, 18 in all. 204 is skipped, and GY picks up at
        /// 205 and continues to IY at 210, six values.
        /// </summary>
        public const uint PC = 186u;

        public const uint KC = 187u;

        public const uint SY = 188u;

        public const uint FY = 189u;

        public const uint JY = 190u;

        public const uint RY = 191u;

        public const uint DY = 192u;

        public const uint CY = 193u;

        public const uint YY = 194u;

        public const uint UY = 195u;

        public const uint BY = 196u;

        public const uint QY = 197u;

        public const uint WY = 198u;

        public const uint XY = 199u;

        public const uint OY = 200u;

        public const uint MY = 201u;

        public const uint HY = 202u;

        public const uint TY = 203u;

        public const uint GY = 205u;

        public const uint LY = 206u;

        public const uint EY = 207u;

        public const uint NY = 208u;

        public const uint ZY = 209u;

        public const uint IY = 210u;

        /// <summary>
        /// 211 and 213 have no name. After AY at 212, VY through FU cover 214 to 218, five values,
        /// and then 219 to 229 are empty.
        /// </summary>
        public const uint AY = 212u;

        public const uint VY = 214u;

        public const uint PY = 215u;

        public const uint KY = 216u;

        public const uint SU = 217u;

        public const uint FU = 218u;

        /// <summary>
        /// 230 through 234 form a five-value run after the empty span 219 to 229. UU follows alone
        /// at 240, and nothing between 241 and 253 is named.
        /// </summary>
        public const uint JU = 230u;

        public const uint RU = 231u;

        public const uint DU = 232u;

        public const uint CU = 233u;

        public const uint YU = 234u;

        public const uint UU = 240u;

        /// <summary>
        /// From here the names come in small clusters separated by gaps: 254 and 255, 258 and 259,
        /// 266 and 267, then four values 275 to 278, and singles at 282 and 288. A code such as 256
        /// or 270 matches none of them.
        /// </summary>
        public const uint BU = 254u;

        public const uint QU = 255u;

        public const uint WU = 258u;

        public const uint XU = 259u;

        public const uint OU = 266u;

        public const uint MU = 267u;

        public const uint HU = 275u;

        public const uint TU = 276u;

        public const uint GU = 277u;

        public const uint LU = 278u;

        public const uint EU = 282u;

        public const uint NU = 288u;

        /// <summary>
        /// 298 through 303 is a six-value run. Below 994, only 317 and 318, the four values 350 to
        /// 353, the single 487 and the three values 534 to 536 are named after it.
        /// </summary>
        public const uint ZU = 298u;

        public const uint IU = 299u;

        public const uint AU = 300u;

        public const uint VU = 301u;

        public const uint PU = 302u;

        public const uint KU = 303u;

        public const uint SB = 317u;

        public const uint FB = 318u;

        public const uint JB = 350u;

        public const uint RB = 351u;

        public const uint DB = 352u;

        public const uint CB = 353u;

        /// <summary>
        /// YB is isolated. Nothing between 354 and 486 or between 488 and 533 holds a name, so a
        /// range test over this area would find only this value and the 534 cluster.
        /// </summary>
        public const uint YB = 487u;

        public const uint UB = 534u;

        public const uint BB = 535u;

        public const uint QB = 536u;

        /// <summary>
        /// 994 through 999 is six values. 1000 itself is skipped, and GB restarts at 1001.
        /// </summary>
        public const uint WB = 994u;

        public const uint XB = 995u;

        public const uint OB = 996u;

        public const uint MB = 997u;

        public const uint HB = 998u;

        public const uint TB = 999u;

        /// <summary>
        /// From GB at 1001 to XQ at 1022 every value is named, 22 in all. Then 1023 through 1050
        /// are empty.
        /// </summary>
        public const uint GB = 1001u;

        public const uint LB = 1002u;

        public const uint EB = 1003u;

        public const uint NB = 1004u;

        public const uint ZB = 1005u;

        public const uint IB = 1006u;

        public const uint AB = 1007u;

        public const uint VB = 1008u;

        public const uint PB = 1009u;

        public const uint KB = 1010u;

        public const uint SQ = 1011u;

        public const uint FQ = 1012u;

        public const uint JQ = 1013u;

        public const uint RQ = 1014u;

        public const uint DQ = 1015u;

        public const uint CQ = 1016u;

        public const uint YQ = 1017u;

        public const uint UQ = 1018u;

        public const uint BQ = 1019u;

        public const uint QQ = 1020u;

        public const uint WQ = 1021u;

        public const uint XQ = 1022u;

        /// <summary>
        /// After the gap 1023 to 1050, this run covers 1051 through 1084, 34 consecutive values
        /// ending at NW.
        /// </summary>
        public const uint OQ = 1051u;

        public const uint MQ = 1052u;

        public const uint HQ = 1053u;

        public const uint TQ = 1054u;

        public const uint GQ = 1055u;

        public const uint LQ = 1056u;

        public const uint EQ = 1057u;

        public const uint NQ = 1058u;

        public const uint ZQ = 1059u;

        public const uint IQ = 1060u;

        public const uint AQ = 1061u;

        public const uint VQ = 1062u;

        public const uint PQ = 1063u;

        public const uint KQ = 1064u;

        public const uint SW = 1065u;

        public const uint FW = 1066u;

        public const uint JW = 1067u;

        public const uint RW = 1068u;

        public const uint DW = 1069u;

        public const uint CW = 1070u;

        public const uint YW = 1071u;

        public const uint UW = 1072u;

        public const uint BW = 1073u;

        public const uint QW = 1074u;

        public const uint WW = 1075u;

        public const uint XW = 1076u;

        public const uint OW = 1077u;

        public const uint MW = 1078u;

        public const uint HW = 1079u;

        public const uint TW = 1080u;

        public const uint GW = 1081u;

        public const uint LW = 1082u;

        public const uint EW = 1083u;

        public const uint NW = 1084u;

        /// <summary>
        /// 1085 through 1099 have no name. 1100 through 1132 are all named, 33 values ending at SO.
        /// </summary>
        public const uint ZW = 1100u;

        public const uint IW = 1101u;

        public const uint AW = 1102u;

        public const uint VW = 1103u;

        public const uint PW = 1104u;

        public const uint KW = 1105u;

        public const uint SX = 1106u;

        public const uint FX = 1107u;

        public const uint JX = 1108u;

        public const uint RX = 1109u;

        public const uint DX = 1110u;

        public const uint CX = 1111u;

        public const uint YX = 1112u;

        public const uint UX = 1113u;

        public const uint BX = 1114u;

        public const uint QX = 1115u;

        public const uint WX = 1116u;

        public const uint XX = 1117u;

        public const uint OX = 1118u;

        public const uint MX = 1119u;

        public const uint HX = 1120u;

        public const uint TX = 1121u;

        public const uint GX = 1122u;

        public const uint LX = 1123u;

        public const uint EX = 1124u;

        public const uint NX = 1125u;

        public const uint ZX = 1126u;

        public const uint IX = 1127u;

        public const uint AX = 1128u;

        public const uint VX = 1129u;

        public const uint PX = 1130u;

        public const uint KX = 1131u;

        public const uint SO = 1132u;

        /// <summary>
        /// A three-value run, 1140 to 1142, with empty spans on both sides: 1133 to 1139 before it
        /// and 1143 to 1149 after.
        /// </summary>
        public const uint FO = 1140u;

        public const uint JO = 1141u;

        public const uint RO = 1142u;

        /// <summary>
        /// 1150 through 1173 is continuous, 24 values. 1174 is skipped, and JM at 1175 begins a
        /// seven-value run that ends at BM, 1181.
        /// </summary>
        public const uint DO = 1150u;

        public const uint CO = 1151u;

        public const uint YO = 1152u;

        public const uint UO = 1153u;

        public const uint BO = 1154u;

        public const uint QO = 1155u;

        public const uint WO = 1156u;

        public const uint XO = 1157u;

        public const uint OO = 1158u;

        public const uint MO = 1159u;

        public const uint HO = 1160u;

        public const uint TO = 1161u;

        public const uint GO = 1162u;

        public const uint LO = 1163u;

        public const uint EO = 1164u;

        public const uint NO = 1165u;

        public const uint ZO = 1166u;

        public const uint IO = 1167u;

        public const uint AO = 1168u;

        public const uint VO = 1169u;

        public const uint PO = 1170u;

        public const uint KO = 1171u;

        public const uint SM = 1172u;

        public const uint FM = 1173u;

        /// <summary>
        /// JM follows FM at 1173 with a step of two. A code of 1174 therefore falls between two
        /// named values and matches neither.
        /// </summary>
        public const uint JM = 1175u;

        public const uint RM = 1176u;

        public const uint DM = 1177u;

        public const uint CM = 1178u;

        public const uint YM = 1179u;

        public const uint UM = 1180u;

        public const uint BM = 1181u;

        /// <summary>
        /// 1200 through 1265 is continuous, 66 values. Breaks in the lettering of the names, such
        /// as GT following HT or AT following ZT, do not mean a break in the numbers.
        /// </summary>
        public const uint QM = 1200u;

        public const uint WM = 1201u;

        public const uint XM = 1202u;

        public const uint OM = 1203u;

        public const uint MM = 1204u;

        public const uint HM = 1205u;

        public const uint TM = 1206u;

        public const uint GM = 1207u;

        public const uint LM = 1208u;

        public const uint EM = 1209u;

        public const uint NM = 1210u;

        public const uint ZM = 1211u;

        public const uint IM = 1212u;

        public const uint AM = 1213u;

        public const uint VM = 1214u;

        public const uint PM = 1215u;

        public const uint KM = 1216u;

        public const uint SH = 1217u;

        public const uint FH = 1218u;

        public const uint JH = 1219u;

        public const uint RH = 1220u;

        public const uint DH = 1221u;

        public const uint CH = 1222u;

        public const uint YH = 1223u;

        public const uint UH = 1224u;

        public const uint BH = 1225u;

        public const uint QH = 1226u;

        public const uint WH = 1227u;

        public const uint XH = 1228u;

        public const uint OH = 1229u;

        public const uint MH = 1230u;

        public const uint HH = 1231u;

        public const uint TH = 1232u;

        public const uint GH = 1233u;

        public const uint LH = 1234u;

        public const uint EH = 1235u;

        public const uint NH = 1236u;

        public const uint ZH = 1237u;

        public const uint IH = 1238u;

        public const uint AH = 1239u;

        public const uint VH = 1240u;

        public const uint PH = 1241u;

        public const uint KH = 1242u;

        public const uint ST = 1243u;

        public const uint FT = 1244u;

        public const uint JT = 1245u;

        public const uint RT = 1246u;

        public const uint DT = 1247u;

        public const uint CT = 1248u;

        public const uint YT = 1249u;

        public const uint UT = 1250u;

        public const uint BT = 1251u;

        public const uint QT = 1252u;

        public const uint WT = 1253u;

        public const uint XT = 1254u;

        public const uint OT = 1255u;

        public const uint MT = 1256u;

        public const uint HT = 1257u;

        public const uint GT = 1258u;

        public const uint LT = 1259u;

        public const uint ET = 1260u;

        public const uint NT = 1261u;

        public const uint ZT = 1262u;

        public const uint AT = 1263u;

        public const uint VT = 1264u;

        public const uint PT = 1265u;

        /// <summary>
        /// KT stands alone at 1271, with 1266 to 1270 empty before it and 1272 empty after it.
        /// </summary>
        public const uint KT = 1271u;

        /// <summary>
        /// SG through MG cover 1273 to 1286, 14 consecutive values. Then 1287 through 1299 are
        /// empty.
        /// </summary>
        public const uint SG = 1273u;

        public const uint FG = 1274u;

        public const uint JG = 1275u;

        public const uint RG = 1276u;

        public const uint DG = 1277u;

        public const uint CG = 1278u;

        public const uint YG = 1279u;

        public const uint UG = 1280u;

        public const uint BG = 1281u;

        public const uint QG = 1282u;

        public const uint WG = 1283u;

        public const uint XG = 1284u;

        public const uint OG = 1285u;

        public const uint MG = 1286u;

        /// <summary>
        /// 1300 through 1338 is continuous, 39 values. 1339 is the only unnamed value between 1300
        /// and 1461.
        /// </summary>
        public const uint HG = 1300u;

        public const uint TG = 1301u;

        public const uint GG = 1302u;

        public const uint LG = 1303u;

        public const uint EG = 1304u;

        public const uint NG = 1305u;

        public const uint ZG = 1306u;

        public const uint IG = 1307u;

        public const uint AG = 1308u;

        public const uint VG = 1309u;

        public const uint PG = 1310u;

        public const uint KG = 1311u;

        public const uint SL = 1312u;

        public const uint FL = 1313u;

        public const uint JL = 1314u;

        public const uint RL = 1315u;

        public const uint DL = 1316u;

        public const uint CL = 1317u;

        public const uint YL = 1318u;

        public const uint UL = 1319u;

        public const uint BL = 1320u;

        public const uint QL = 1321u;

        public const uint WL = 1322u;

        public const uint XL = 1323u;

        public const uint OL = 1324u;

        public const uint ML = 1325u;

        public const uint HL = 1326u;

        public const uint TL = 1327u;

        public const uint GL = 1328u;

        public const uint LL = 1329u;

        public const uint EL = 1330u;

        public const uint ZL = 1331u;

        public const uint IL = 1332u;

        public const uint AL = 1333u;

        public const uint VL = 1334u;

        public const uint PL = 1335u;

        public const uint KL = 1336u;

        public const uint SE = 1337u;

        public const uint FE = 1338u;

        /// <summary>
        /// From JE to AA the value rises by one on every line, 1340 through 1461, 122 names in a
        /// row. Gaps in the pattern of the names, such as MN following XN or KI following VI, are
        /// not gaps in the values.
        /// </summary>
        public const uint JE = 1340u;

        public const uint RE = 1341u;

        public const uint DE = 1342u;

        public const uint CE = 1343u;

        public const uint YE = 1344u;

        public const uint UE = 1345u;

        public const uint BE = 1346u;

        public const uint QE = 1347u;

        public const uint WE = 1348u;

        public const uint XE = 1349u;

        public const uint OE = 1350u;

        public const uint ME = 1351u;

        public const uint HE = 1352u;

        public const uint TE = 1353u;

        public const uint GE = 1354u;

        public const uint LE = 1355u;

        public const uint EE = 1356u;

        public const uint NE = 1357u;

        public const uint ZE = 1358u;

        public const uint IE = 1359u;

        public const uint AE = 1360u;

        public const uint VE = 1361u;

        public const uint PE = 1362u;

        public const uint KE = 1363u;

        public const uint SN = 1364u;

        public const uint FN = 1365u;

        public const uint JN = 1366u;

        public const uint RN = 1367u;

        public const uint DN = 1368u;

        public const uint CN = 1369u;

        public const uint YN = 1370u;

        public const uint UN = 1371u;

        public const uint BN = 1372u;

        public const uint QN = 1373u;

        public const uint WN = 1374u;

        public const uint XN = 1375u;

        public const uint MN = 1376u;

        public const uint HN = 1377u;

        public const uint TN = 1378u;

        public const uint GN = 1379u;

        public const uint EN = 1380u;

        public const uint NN = 1381u;

        public const uint ZN = 1382u;

        public const uint IN = 1383u;

        public const uint AN = 1384u;

        public const uint VN = 1385u;

        public const uint PN = 1386u;

        public const uint KN = 1387u;

        public const uint SZ = 1388u;

        public const uint FZ = 1389u;

        public const uint JZ = 1390u;

        public const uint RZ = 1391u;

        public const uint DZ = 1392u;

        public const uint CZ = 1393u;

        public const uint YZ = 1394u;

        public const uint UZ = 1395u;

        public const uint BZ = 1396u;

        public const uint QZ = 1397u;

        public const uint WZ = 1398u;

        public const uint XZ = 1399u;

        public const uint OZ = 1400u;

        public const uint MZ = 1401u;

        public const uint HZ = 1402u;

        public const uint TZ = 1403u;

        public const uint GZ = 1404u;

        public const uint LZ = 1405u;

        public const uint EZ = 1406u;

        public const uint NZ = 1407u;

        public const uint ZZ = 1408u;

        public const uint IZ = 1409u;

        public const uint AZ = 1410u;

        public const uint VZ = 1411u;

        public const uint PZ = 1412u;

        public const uint KZ = 1413u;

        public const uint SI = 1414u;

        public const uint FI = 1415u;

        public const uint JI = 1416u;

        public const uint RI = 1417u;

        public const uint DI = 1418u;

        public const uint CI = 1419u;

        public const uint YI = 1420u;

        public const uint UI = 1421u;

        public const uint BI = 1422u;

        public const uint QI = 1423u;

        public const uint WI = 1424u;

        public const uint XI = 1425u;

        public const uint OI = 1426u;

        public const uint MI = 1427u;

        public const uint HI = 1428u;

        public const uint TI = 1429u;

        public const uint GI = 1430u;

        public const uint LI = 1431u;

        public const uint EI = 1432u;

        public const uint NI = 1433u;

        public const uint ZI = 1434u;

        public const uint II = 1435u;

        public const uint AI = 1436u;

        public const uint VI = 1437u;

        public const uint KI = 1438u;

        public const uint SA = 1439u;

        public const uint FA = 1440u;

        public const uint JA = 1441u;

        public const uint RA = 1442u;

        public const uint DA = 1443u;

        public const uint CA = 1444u;

        public const uint YA = 1445u;

        public const uint UA = 1446u;

        public const uint BA = 1447u;

        public const uint QA = 1448u;

        public const uint WA = 1449u;

        public const uint XA = 1450u;

        public const uint OA = 1451u;

        public const uint MA = 1452u;

        public const uint HA = 1453u;

        public const uint TA = 1454u;

        public const uint GA = 1455u;

        public const uint LA = 1456u;

        public const uint EA = 1457u;

        public const uint NA = 1458u;

        public const uint ZA = 1459u;

        public const uint IA = 1460u;

        public const uint AA = 1461u;

        /// <summary>
        /// After 1461 the next value is 1500. VA through SV fill 1500 to 1503, and the table then
        /// jumps to 1601, so 1504 through 1600 are unnamed.
        /// </summary>
        public const uint VA = 1500u;

        public const uint PA = 1501u;

        public const uint KA = 1502u;

        public const uint SV = 1503u;

        /// <summary>
        /// 1601 through 1645 is continuous, 45 values. 1600 itself has no name, and neither has
        /// anything from 1646 to 1699.
        /// </summary>
        public const uint FV = 1601u;

        public const uint JV = 1602u;

        public const uint RV = 1603u;

        public const uint DV = 1604u;

        public const uint CV = 1605u;

        public const uint YV = 1606u;

        public const uint UV = 1607u;

        public const uint BV = 1608u;

        public const uint QV = 1609u;

        public const uint WV = 1610u;

        public const uint XV = 1611u;

        public const uint OV = 1612u;

        public const uint MV = 1613u;

        public const uint HV = 1614u;

        public const uint TV = 1615u;

        public const uint GV = 1616u;

        public const uint LV = 1617u;

        public const uint EV = 1618u;

        public const uint NV = 1619u;

        public const uint ZV = 1620u;

        public const uint IV = 1621u;

        public const uint AV = 1622u;

        public const uint VV = 1623u;

        public const uint PV = 1624u;

        public const uint KV = 1625u;

        public const uint SP = 1626u;

        public const uint FP = 1627u;

        public const uint JP = 1628u;

        public const uint RP = 1629u;

        public const uint DP = 1630u;

        public const uint CP = 1631u;

        public const uint YP = 1632u;

        public const uint UP = 1633u;

        public const uint BP = 1634u;

        public const uint QP = 1635u;

        public const uint WP = 1636u;

        public const uint XP = 1637u;

        public const uint OP = 1638u;

        public const uint MP = 1639u;

        public const uint HP = 1640u;

        public const uint TP = 1641u;

        public const uint GP = 1642u;

        public const uint LP = 1643u;

        public const uint EP = 1644u;

        public const uint NP = 1645u;

        /// <summary>
        /// 1700 through 1728 is continuous, 29 values. Between 1700 and 1832, only 1729, 1731, 1738
        /// and 1776 lack a name; every other number in that span has one.
        /// </summary>
        public const uint ZP = 1700u;

        public const uint IP = 1701u;

        public const uint AP = 1702u;

        public const uint VP = 1703u;

        public const uint PP = 1704u;

        public const uint KP = 1705u;

        public const uint SK = 1706u;

        public const uint FK = 1707u;

        public const uint JK = 1708u;

        public const uint RK = 1709u;

        public const uint DK = 1710u;

        public const uint CK = 1711u;

        public const uint YK = 1712u;

        public const uint UK = 1713u;

        public const uint BK = 1714u;

        public const uint QK = 1715u;

        public const uint WK = 1716u;

        public const uint XK = 1717u;

        public const uint OK = 1718u;

        public const uint MK = 1719u;

        public const uint HK = 1720u;

        public const uint TK = 1721u;

        public const uint GK = 1722u;

        public const uint LK = 1723u;

        public const uint EK = 1724u;

        public const uint NK = 1725u;

        public const uint ZK = 1726u;

        public const uint IK = 1727u;

        public const uint AK = 1728u;

        /// <summary>
        /// VK at 1730 and PK at 1732 each sit one step past a hole, at 1729 and 1731, before the
        /// short run KK to RSF fills 1733 to 1737.
        /// </summary>
        public const uint VK = 1730u;

        public const uint PK = 1732u;

        public const uint KK = 1733u;

        public const uint SSF = 1734u;

        public const uint FSF = 1735u;

        public const uint JSF = 1736u;

        public const uint RSF = 1737u;

        /// <summary>
        /// A 37-value run, 1739 through 1775, ends at TFF. 1776 is skipped, and GFF resumes at
        /// 1777.
        /// </summary>
        public const uint DSF = 1739u;

        public const uint CSF = 1740u;

        public const uint YSF = 1741u;

        public const uint USF = 1742u;

        public const uint BSF = 1743u;

        public const uint QSF = 1744u;

        public const uint WSF = 1745u;

        public const uint XSF = 1746u;

        public const uint OSF = 1747u;

        public const uint MSF = 1748u;

        public const uint HSF = 1749u;

        public const uint TSF = 1750u;

        public const uint GSF = 1751u;

        public const uint LSF = 1752u;

        public const uint ESF = 1753u;

        public const uint NSF = 1754u;

        public const uint ZSF = 1755u;

        public const uint ISF = 1756u;

        public const uint ASF = 1757u;

        public const uint VSF = 1758u;

        public const uint PSF = 1759u;

        public const uint KSF = 1760u;

        public const uint SFF = 1761u;

        public const uint FFF = 1762u;

        public const uint JFF = 1763u;

        public const uint RFF = 1764u;

        public const uint DFF = 1765u;

        public const uint CFF = 1766u;

        public const uint YFF = 1767u;

        public const uint UFF = 1768u;

        public const uint BFF = 1769u;

        public const uint QFF = 1770u;

        public const uint WFF = 1771u;

        public const uint XFF = 1772u;

        public const uint MFF = 1773u;

        public const uint HFF = 1774u;

        public const uint TFF = 1775u;

        /// <summary>
        /// 1777 through 1832 is continuous, 56 values. It is the last dense run before ZRF at 1898;
        /// 1833 to 1897 are empty.
        /// </summary>
        public const uint GFF = 1777u;

        public const uint LFF = 1778u;

        public const uint EFF = 1779u;

        public const uint NFF = 1780u;

        public const uint ZFF = 1781u;

        public const uint IFF = 1782u;

        public const uint AFF = 1783u;

        public const uint VFF = 1784u;

        public const uint PFF = 1785u;

        public const uint KFF = 1786u;

        public const uint SJF = 1787u;

        public const uint FJF = 1788u;

        public const uint JJF = 1789u;

        public const uint RJF = 1790u;

        public const uint DJF = 1791u;

        public const uint CJF = 1792u;

        public const uint YJF = 1793u;

        public const uint UJF = 1794u;

        public const uint BJF = 1795u;

        public const uint QJF = 1796u;

        public const uint WJF = 1797u;

        public const uint XJF = 1798u;

        public const uint OJF = 1799u;

        public const uint MJF = 1800u;

        public const uint HJF = 1801u;

        public const uint TJF = 1802u;

        public const uint GJF = 1803u;

        public const uint LJF = 1804u;

        public const uint EJF = 1805u;

        public const uint NJF = 1806u;

        public const uint ZJF = 1807u;

        public const uint IJF = 1808u;

        public const uint AJF = 1809u;

        public const uint VJF = 1810u;

        public const uint PJF = 1811u;

        public const uint KJF = 1812u;

        public const uint SRF = 1813u;

        public const uint FRF = 1814u;

        public const uint JRF = 1815u;

        public const uint RRF = 1816u;

        public const uint DRF = 1817u;

        public const uint CRF = 1818u;

        public const uint YRF = 1819u;

        public const uint URF = 1820u;

        public const uint BRF = 1821u;

        public const uint QRF = 1822u;

        public const uint WRF = 1823u;

        public const uint XRF = 1824u;

        public const uint ORF = 1825u;

        public const uint MRF = 1826u;

        public const uint HRF = 1827u;

        public const uint TRF = 1828u;

        public const uint GRF = 1829u;

        public const uint LRF = 1830u;

        public const uint ERF = 1831u;

        public const uint NRF = 1832u;

        /// <summary>
        /// 1898 through 1936 is continuous, 39 values, crossing from 1899 to 1900 without a break.
        /// After it, 1937 to 1999 are empty.
        /// </summary>
        public const uint ZRF = 1898u;

        public const uint IRF = 1899u;

        public const uint ARF = 1900u;

        public const uint VRF = 1901u;

        public const uint PRF = 1902u;

        public const uint KRF = 1903u;

        public const uint SDF = 1904u;

        public const uint FDF = 1905u;

        public const uint JDF = 1906u;

        public const uint RDF = 1907u;

        public const uint DDF = 1908u;

        public const uint CDF = 1909u;

        public const uint YDF = 1910u;

        public const uint UDF = 1911u;

        public const uint BDF = 1912u;

        public const uint QDF = 1913u;

        public const uint WDF = 1914u;

        public const uint XDF = 1915u;

        public const uint ODF = 1916u;

        public const uint MDF = 1917u;

        public const uint HDF = 1918u;

        public const uint TDF = 1919u;

        public const uint GDF = 1920u;

        public const uint LDF = 1921u;

        public const uint EDF = 1922u;

        public const uint NDF = 1923u;

        public const uint ZDF = 1924u;

        public const uint IDF = 1925u;

        public const uint ADF = 1926u;

        public const uint VDF = 1927u;

        public const uint KDF = 1928u;

        public const uint SCF = 1929u;

        public const uint FCF = 1930u;

        public const uint JCF = 1931u;

        public const uint RCF = 1932u;

        public const uint DCF = 1933u;

        public const uint CCF = 1934u;

        public const uint YCF = 1935u;

        public const uint UCF = 1936u;

        /// <summary>
        /// 2000 through 2005 has six values. 2006 to 2009 are unnamed, and HCF resumes at 2010 for
        /// a 13-value run ending at SYF, 2022.
        /// </summary>
        public const uint BCF = 2000u;

        public const uint QCF = 2001u;

        public const uint WCF = 2002u;

        public const uint XCF = 2003u;

        public const uint OCF = 2004u;

        public const uint MCF = 2005u;

        public const uint HCF = 2010u;

        public const uint TCF = 2011u;

        public const uint GCF = 2012u;

        public const uint LCF = 2013u;

        public const uint ECF = 2014u;

        public const uint NCF = 2015u;

        public const uint ZCF = 2016u;

        public const uint ICF = 2017u;

        public const uint ACF = 2018u;

        public const uint VCF = 2019u;

        public const uint PCF = 2020u;

        public const uint KCF = 2021u;

        public const uint SYF = 2022u;

        /// <summary>
        /// This section is sparse. The values 2108, 2109, 2202, 2250, 2401, 2402 and 2404 are the
        /// only ones named between 2023 and 2999. For example, 2403 falls between YYF and UYF and
        /// has no name.
        /// </summary>
        public const uint FYF = 2108u;

        public const uint JYF = 2109u;

        public const uint RYF = 2202u;

        public const uint DYF = 2250u;

        public const uint CYF = 2401u;

        public const uint YYF = 2402u;

        public const uint UYF = 2404u;

        /// <summary>
        /// 3000 through 3014, 15 consecutive values. Nothing else below 4000 follows.
        /// </summary>
        public const uint BYF = 3000u;

        public const uint QYF = 3001u;

        public const uint WYF = 3002u;

        public const uint XYF = 3003u;

        public const uint OYF = 3004u;

        public const uint MYF = 3005u;

        public const uint HYF = 3006u;

        public const uint TYF = 3007u;

        public const uint GYF = 3008u;

        public const uint LYF = 3009u;

        public const uint EYF = 3010u;

        public const uint NYF = 3011u;

        public const uint ZYF = 3012u;

        public const uint IYF = 3013u;

        public const uint AYF = 3014u;

        /// <summary>
        /// 4000 through 4006 has seven values, DUF stands alone at 4100, and CUF then opens a
        /// 15-value run from 4200 to 4214.
        /// </summary>
        public const uint VYF = 4000u;

        public const uint PYF = 4001u;

        public const uint KYF = 4002u;

        public const uint SUF = 4003u;

        public const uint FUF = 4004u;

        public const uint JUF = 4005u;

        public const uint RUF = 4006u;

        public const uint DUF = 4100u;

        public const uint CUF = 4200u;

        public const uint YUF = 4201u;

        public const uint UUF = 4202u;

        public const uint BUF = 4203u;

        public const uint QUF = 4204u;

        public const uint WUF = 4205u;

        public const uint XUF = 4206u;

        public const uint OUF = 4207u;

        public const uint MUF = 4208u;

        public const uint HUF = 4209u;

        public const uint TUF = 4210u;

        public const uint GUF = 4211u;

        public const uint LUF = 4212u;

        public const uint EUF = 4213u;

        public const uint NUF = 4214u;

        /// <summary>
        /// 4300 through 4340 is continuous, 41 values. It is followed by 4350 to 4352, 4390 to 4394
        /// and the single 4500.
        /// </summary>
        public const uint ZUF = 4300u;

        public const uint IUF = 4301u;

        public const uint AUF = 4302u;

        public const uint VUF = 4303u;

        public const uint PUF = 4304u;

        public const uint KUF = 4305u;

        public const uint SBF = 4306u;

        public const uint FBF = 4307u;

        public const uint JBF = 4308u;

        public const uint RBF = 4309u;

        public const uint DBF = 4310u;

        public const uint CBF = 4311u;

        public const uint YBF = 4312u;

        public const uint UBF = 4313u;

        public const uint BBF = 4314u;

        public const uint QBF = 4315u;

        public const uint WBF = 4316u;

        public const uint XBF = 4317u;

        public const uint OBF = 4318u;

        public const uint MBF = 4319u;

        public const uint HBF = 4320u;

        public const uint TBF = 4321u;

        public const uint GBF = 4322u;

        public const uint LBF = 4323u;

        public const uint EBF = 4324u;

        public const uint NBF = 4325u;

        public const uint ZBF = 4326u;

        public const uint IBF = 4327u;

        public const uint ABF = 4328u;

        public const uint VBF = 4329u;

        public const uint PBF = 4330u;

        public const uint KBF = 4331u;

        public const uint SQF = 4332u;

        public const uint FQF = 4333u;

        public const uint JQF = 4334u;

        public const uint RQF = 4335u;

        public const uint DQF = 4336u;

        public const uint CQF = 4337u;

        public const uint YQF = 4338u;

        public const uint UQF = 4339u;

        public const uint BQF = 4340u;

        public const uint QQF = 4350u;

        public const uint WQF = 4351u;

        public const uint XQF = 4352u;

        public const uint OQF = 4390u;

        public const uint MQF = 4391u;

        public const uint HQF = 4392u;

        public const uint TQF = 4393u;

        public const uint GQF = 4394u;

        public const uint LQF = 4500u;

        /// <summary>
        /// 5000 itself is unnamed. 5001 through 5054 are all named, 54 values. 5055 is skipped, and
        /// ZXF resumes at 5056.
        /// </summary>
        public const uint EQF = 5001u;

        public const uint NQF = 5002u;

        public const uint ZQF = 5003u;

        public const uint IQF = 5004u;

        public const uint AQF = 5005u;

        public const uint VQF = 5006u;

        public const uint PQF = 5007u;

        public const uint KQF = 5008u;

        public const uint SWF = 5009u;

        public const uint FWF = 5010u;

        public const uint JWF = 5011u;

        public const uint RWF = 5012u;

        public const uint DWF = 5013u;

        public const uint CWF = 5014u;

        public const uint YWF = 5015u;

        public const uint UWF = 5016u;

        public const uint BWF = 5017u;

        public const uint QWF = 5018u;

        public const uint WWF = 5019u;

        public const uint XWF = 5020u;

        public const uint OWF = 5021u;

        public const uint MWF = 5022u;

        public const uint HWF = 5023u;

        public const uint TWF = 5024u;

        public const uint GWF = 5025u;

        public const uint LWF = 5026u;

        public const uint EWF = 5027u;

        public const uint NWF = 5028u;

        public const uint ZWF = 5029u;

        public const uint IWF = 5030u;

        public const uint AWF = 5031u;

        public const uint VWF = 5032u;

        public const uint PWF = 5033u;

        public const uint KWF = 5034u;

        public const uint SXF = 5035u;

        public const uint FXF = 5036u;

        public const uint JXF = 5037u;

        public const uint RXF = 5038u;

        public const uint DXF = 5039u;

        public const uint CXF = 5040u;

        public const uint YXF = 5041u;

        public const uint UXF = 5042u;

        public const uint BXF = 5043u;

        public const uint QXF = 5044u;

        public const uint WXF = 5045u;

        public const uint XXF = 5046u;

        public const uint OXF = 5047u;

        public const uint MXF = 5048u;

        public const uint HXF = 5049u;

        public const uint TXF = 5050u;

        public const uint GXF = 5051u;

        public const uint LXF = 5052u;

        public const uint EXF = 5053u;

        public const uint NXF = 5054u;

        /// <summary>
        /// 5056 through 5089 is continuous, 34 values. The next name, JMF, is 5890, about 800
        /// higher, so the whole span from 5090 to 5889 is empty.
        /// </summary>
        public const uint ZXF = 5056u;

        public const uint IXF = 5057u;

        public const uint AXF = 5058u;

        public const uint VXF = 5059u;

        public const uint PXF = 5060u;

        public const uint KXF = 5061u;

        public const uint SOF = 5062u;

        public const uint FOF = 5063u;

        public const uint JOF = 5064u;

        public const uint ROF = 5065u;

        public const uint DOF = 5066u;

        public const uint COF = 5067u;

        public const uint YOF = 5068u;

        public const uint UOF = 5069u;

        public const uint BOF = 5070u;

        public const uint QOF = 5071u;

        public const uint WOF = 5072u;

        public const uint XOF = 5073u;

        public const uint OOF = 5074u;

        public const uint MOF = 5075u;

        public const uint HOF = 5076u;

        public const uint TOF = 5077u;

        public const uint GOF = 5078u;

        public const uint LOF = 5079u;

        public const uint EOF = 5080u;

        public const uint NOF = 5081u;

        public const uint ZOF = 5082u;

        public const uint IOF = 5083u;

        public const uint AOF = 5084u;

        public const uint VOF = 5085u;

        public const uint POF = 5086u;

        public const uint KOF = 5087u;

        public const uint SMF = 5088u;

        public const uint FMF = 5089u;

        /// <summary>
        /// 5890 through 5905 has 16 values. These follow FMF at 5089 in the file but are not one
        /// step after it numerically.
        /// </summary>
        public const uint JMF = 5890u;

        public const uint RMF = 5891u;

        public const uint DMF = 5892u;

        public const uint CMF = 5893u;

        public const uint YMF = 5894u;

        public const uint UMF = 5895u;

        public const uint BMF = 5896u;

        public const uint QMF = 5897u;

        public const uint WMF = 5898u;

        public const uint XMF = 5899u;

        public const uint OMF = 5900u;

        public const uint MMF = 5901u;

        public const uint HMF = 5902u;

        public const uint TMF = 5903u;

        public const uint GMF = 5904u;

        public const uint LMF = 5905u;

        /// <summary>
        /// 6000 through 6016 has 17 values, then single values at 6118 and 6200 before the 7000
        /// block.
        /// </summary>
        public const uint EMF = 6000u;

        public const uint NMF = 6001u;

        public const uint ZMF = 6002u;

        public const uint IMF = 6003u;

        public const uint AMF = 6004u;

        public const uint VMF = 6005u;

        public const uint PMF = 6006u;

        public const uint KMF = 6007u;

        public const uint SHF = 6008u;

        public const uint FHF = 6009u;

        public const uint JHF = 6010u;

        public const uint RHF = 6011u;

        public const uint DHF = 6012u;

        public const uint CHF = 6013u;

        public const uint YHF = 6014u;

        public const uint UHF = 6015u;

        public const uint BHF = 6016u;

        public const uint QHF = 6118u;

        public const uint WHF = 6200u;

        /// <summary>
        /// 7001 through 7017 is continuous, 17 values. Beyond it the block thins out: 7022 to 7025,
        /// 7035, 7037 with 7038, 7040 to 7042, 7044 with 7045, and 7049 to 7059.
        /// </summary>
        public const uint XHF = 7001u;

        public const uint OHF = 7002u;

        public const uint MHF = 7003u;

        public const uint HHF = 7004u;

        public const uint THF = 7005u;

        public const uint GHF = 7006u;

        public const uint LHF = 7007u;

        public const uint EHF = 7008u;

        public const uint NHF = 7009u;

        public const uint ZHF = 7010u;

        public const uint IHF = 7011u;

        public const uint AHF = 7012u;

        public const uint VHF = 7013u;

        public const uint PHF = 7014u;

        public const uint KHF = 7015u;

        public const uint STF = 7016u;

        public const uint FTF = 7017u;

        /// <summary>
        /// JTF through CTF fill 7022 to 7025 after a four-value hole at 7018 to 7021. From here to
        /// 7059 the holes are short, the longest being 7026 to 7034.
        /// </summary>
        public const uint JTF = 7022u;

        public const uint RTF = 7023u;

        public const uint DTF = 7024u;

        public const uint CTF = 7025u;

        public const uint YTF = 7035u;

        public const uint UTF = 7037u;

        public const uint BTF = 7038u;

        public const uint QTF = 7040u;

        public const uint WTF = 7041u;

        public const uint XTF = 7042u;

        public const uint OTF = 7044u;

        public const uint MTF = 7045u;

        /// <summary>
        /// HTF through PTF cover 7049 to 7059, 11 values, ending the 7000 block. The next name is
        /// 8001.
        /// </summary>
        public const uint HTF = 7049u;

        public const uint TTF = 7050u;

        public const uint GTF = 7051u;

        public const uint LTF = 7052u;

        public const uint ETF = 7053u;

        public const uint NTF = 7054u;

        public const uint ZTF = 7055u;

        public const uint ITF = 7056u;

        public const uint ATF = 7057u;

        public const uint VTF = 7058u;

        public const uint PTF = 7059u;

        /// <summary>
        /// 8001 through 8017 is continuous, 17 values. 8018 through 8199 are empty.
        /// </summary>
        public const uint KTF = 8001u;

        public const uint SGF = 8002u;

        public const uint FGF = 8003u;

        public const uint JGF = 8004u;

        public const uint RGF = 8005u;

        public const uint DGF = 8006u;

        public const uint CGF = 8007u;

        public const uint YGF = 8008u;

        public const uint UGF = 8009u;

        public const uint BGF = 8010u;

        public const uint QGF = 8011u;

        public const uint WGF = 8012u;

        public const uint XGF = 8013u;

        public const uint OGF = 8014u;

        public const uint MGF = 8015u;

        public const uint HGF = 8016u;

        public const uint TGF = 8017u;

        /// <summary>
        /// 8200 through 8222 has 23 values. 8223 is unnamed, and MLF resumes at 8224 for a 39-value
        /// run ending at KEF, 8262.
        /// </summary>
        public const uint GGF = 8200u;

        public const uint LGF = 8201u;

        public const uint EGF = 8202u;

        public const uint NGF = 8203u;

        public const uint ZGF = 8204u;

        public const uint IGF = 8205u;

        public const uint AGF = 8206u;

        public const uint VGF = 8207u;

        public const uint PGF = 8208u;

        public const uint KGF = 8209u;

        public const uint SLF = 8210u;

        public const uint FLF = 8211u;

        public const uint JLF = 8212u;

        public const uint RLF = 8213u;

        public const uint DLF = 8214u;

        public const uint CLF = 8215u;

        public const uint YLF = 8216u;

        public const uint ULF = 8217u;

        public const uint BLF = 8218u;

        public const uint QLF = 8219u;

        public const uint WLF = 8220u;

        public const uint XLF = 8221u;

        public const uint OLF = 8222u;

        public const uint MLF = 8224u;

        public const uint HLF = 8225u;

        public const uint TLF = 8226u;

        public const uint GLF = 8227u;

        public const uint LLF = 8228u;

        public const uint ELF = 8229u;

        public const uint NLF = 8230u;

        public const uint ZLF = 8231u;

        public const uint ILF = 8232u;

        public const uint ALF = 8233u;

        public const uint VLF = 8234u;

        public const uint PLF = 8235u;

        public const uint KLF = 8236u;

        public const uint SEF = 8237u;

        public const uint FEF = 8238u;

        public const uint JEF = 8239u;

        public const uint REF = 8240u;

        public const uint DEF = 8241u;

        public const uint CEF = 8242u;

        public const uint YEF = 8243u;

        public const uint UEF = 8244u;

        public const uint BEF = 8245u;

        public const uint QEF = 8246u;

        public const uint WEF = 8247u;

        public const uint XEF = 8248u;

        public const uint OEF = 8249u;

        public const uint MEF = 8250u;

        public const uint HEF = 8251u;

        public const uint TEF = 8252u;

        public const uint GEF = 8253u;

        public const uint LEF = 8254u;

        public const uint EEF = 8255u;

        public const uint NEF = 8256u;

        public const uint ZEF = 8257u;

        public const uint IEF = 8258u;

        public const uint AEF = 8259u;

        public const uint VEF = 8260u;

        public const uint PEF = 8261u;

        public const uint KEF = 8262u;

        /// <summary>
        /// 8301 through 8318 has 18 values. 8319 is skipped.
        /// </summary>
        public const uint SNF = 8301u;

        public const uint FNF = 8302u;

        public const uint JNF = 8303u;

        public const uint RNF = 8304u;

        public const uint DNF = 8305u;

        public const uint CNF = 8306u;

        public const uint YNF = 8307u;

        public const uint UNF = 8308u;

        public const uint BNF = 8309u;

        public const uint QNF = 8310u;

        public const uint WNF = 8311u;

        public const uint XNF = 8312u;

        public const uint ONF = 8313u;

        public const uint MNF = 8314u;

        public const uint HNF = 8315u;

        public const uint TNF = 8316u;

        public const uint GNF = 8317u;

        public const uint LNF = 8318u;

        /// <summary>
        /// This is the largest run in the class: every value from 8320 through 8616 is named, 297
        /// in all, ending at JCJ. After it, nothing is named until 9000.
        /// </summary>
        public const uint ENF = 8320u;

        public const uint NNF = 8321u;

        public const uint ZNF = 8322u;

        public const uint INF = 8323u;

        public const uint ANF = 8324u;

        public const uint VNF = 8325u;

        public const uint PNF = 8326u;

        public const uint KNF = 8327u;

        public const uint SZF = 8328u;

        public const uint FZF = 8329u;

        public const uint JZF = 8330u;

        public const uint RZF = 8331u;

        public const uint DZF = 8332u;

        public const uint CZF = 8333u;

        public const uint YZF = 8334u;

        public const uint UZF = 8335u;

        public const uint BZF = 8336u;

        public const uint QZF = 8337u;

        public const uint WZF = 8338u;

        public const uint XZF = 8339u;

        public const uint OZF = 8340u;

        public const uint MZF = 8341u;

        public const uint HZF = 8342u;

        public const uint TZF = 8343u;

        public const uint GZF = 8344u;

        public const uint LZF = 8345u;

        public const uint EZF = 8346u;

        public const uint NZF = 8347u;

        public const uint ZZF = 8348u;

        public const uint IZF = 8349u;

        public const uint AZF = 8350u;

        public const uint VZF = 8351u;

        public const uint PZF = 8352u;

        public const uint KZF = 8353u;

        public const uint SIF = 8354u;

        public const uint FIF = 8355u;

        public const uint JIF = 8356u;

        public const uint RIF = 8357u;

        public const uint DIF = 8358u;

        public const uint CIF = 8359u;

        public const uint YIF = 8360u;

        public const uint UIF = 8361u;

        public const uint BIF = 8362u;

        public const uint QIF = 8363u;

        public const uint WIF = 8364u;

        public const uint XIF = 8365u;

        public const uint OIF = 8366u;

        public const uint MIF = 8367u;

        public const uint HIF = 8368u;

        public const uint TIF = 8369u;

        public const uint GIF = 8370u;

        public const uint LIF = 8371u;

        public const uint EIF = 8372u;

        public const uint NIF = 8373u;

        public const uint ZIF = 8374u;

        public const uint IIF = 8375u;

        public const uint AIF = 8376u;

        public const uint VIF = 8377u;

        public const uint PIF = 8378u;

        public const uint KIF = 8379u;

        public const uint SAF = 8380u;

        public const uint FAF = 8381u;

        public const uint JAF = 8382u;

        public const uint RAF = 8383u;

        public const uint DAF = 8384u;

        public const uint CAF = 8385u;

        public const uint YAF = 8386u;

        public const uint UAF = 8387u;

        public const uint BAF = 8388u;

        public const uint QAF = 8389u;

        public const uint WAF = 8390u;

        public const uint XAF = 8391u;

        public const uint OAF = 8392u;

        public const uint MAF = 8393u;

        public const uint HAF = 8394u;

        public const uint TAF = 8395u;

        public const uint GAF = 8396u;

        public const uint LAF = 8397u;

        public const uint EAF = 8398u;

        public const uint NAF = 8399u;

        public const uint ZAF = 8400u;

        public const uint IAF = 8401u;

        public const uint AAF = 8402u;

        public const uint VAF = 8403u;

        public const uint PAF = 8404u;

        public const uint KAF = 8405u;

        public const uint SVF = 8406u;

        public const uint FVF = 8407u;

        public const uint JVF = 8408u;

        public const uint RVF = 8409u;

        public const uint DVF = 8410u;

        public const uint CVF = 8411u;

        public const uint YVF = 8412u;

        public const uint UVF = 8413u;

        public const uint BVF = 8414u;

        public const uint QVF = 8415u;

        public const uint WVF = 8416u;

        public const uint XVF = 8417u;

        public const uint OVF = 8418u;

        public const uint MVF = 8419u;

        public const uint HVF = 8420u;

        public const uint TVF = 8421u;

        public const uint GVF = 8422u;

        public const uint LVF = 8423u;

        public const uint EVF = 8424u;

        public const uint NVF = 8425u;

        public const uint ZVF = 8426u;

        public const uint IVF = 8427u;

        public const uint AVF = 8428u;

        public const uint VVF = 8429u;

        public const uint PVF = 8430u;

        public const uint KVF = 8431u;

        public const uint SPF = 8432u;

        public const uint FPF = 8433u;

        public const uint JPF = 8434u;

        public const uint RPF = 8435u;

        public const uint DPF = 8436u;

        public const uint CPF = 8437u;

        public const uint YPF = 8438u;

        public const uint UPF = 8439u;

        public const uint BPF = 8440u;

        public const uint QPF = 8441u;

        public const uint WPF = 8442u;

        public const uint XPF = 8443u;

        public const uint OPF = 8444u;

        public const uint MPF = 8445u;

        public const uint HPF = 8446u;

        public const uint TPF = 8447u;

        public const uint GPF = 8448u;

        public const uint LPF = 8449u;

        public const uint EPF = 8450u;

        public const uint NPF = 8451u;

        public const uint ZPF = 8452u;

        public const uint IPF = 8453u;

        public const uint APF = 8454u;

        public const uint VPF = 8455u;

        public const uint PPF = 8456u;

        public const uint KPF = 8457u;

        public const uint SKF = 8458u;

        public const uint FKF = 8459u;

        public const uint JKF = 8460u;

        public const uint RKF = 8461u;

        public const uint DKF = 8462u;

        public const uint CKF = 8463u;

        public const uint YKF = 8464u;

        public const uint UKF = 8465u;

        public const uint BKF = 8466u;

        public const uint QKF = 8467u;

        public const uint WKF = 8468u;

        public const uint XKF = 8469u;

        public const uint OKF = 8470u;

        public const uint MKF = 8471u;

        public const uint HKF = 8472u;

        public const uint TKF = 8473u;

        public const uint GKF = 8474u;

        public const uint LKF = 8475u;

        public const uint EKF = 8476u;

        public const uint NKF = 8477u;

        public const uint ZKF = 8478u;

        public const uint IKF = 8479u;

        public const uint AKF = 8480u;

        public const uint VKF = 8481u;

        public const uint PKF = 8482u;

        public const uint KKF = 8483u;

        public const uint SSJ = 8484u;

        public const uint FSJ = 8485u;

        public const uint JSJ = 8486u;

        public const uint RSJ = 8487u;

        public const uint DSJ = 8488u;

        public const uint CSJ = 8489u;

        public const uint YSJ = 8490u;

        public const uint USJ = 8491u;

        public const uint BSJ = 8492u;

        public const uint QSJ = 8493u;

        public const uint WSJ = 8494u;

        public const uint XSJ = 8495u;

        public const uint OSJ = 8496u;

        public const uint MSJ = 8497u;

        public const uint HSJ = 8498u;

        public const uint TSJ = 8499u;

        public const uint GSJ = 8500u;

        public const uint LSJ = 8501u;

        public const uint ESJ = 8502u;

        public const uint NSJ = 8503u;

        public const uint ZSJ = 8504u;

        public const uint ISJ = 8505u;

        public const uint ASJ = 8506u;

        public const uint VSJ = 8507u;

        public const uint PSJ = 8508u;

        public const uint KSJ = 8509u;

        public const uint SFJ = 8510u;

        public const uint FFJ = 8511u;

        public const uint JFJ = 8512u;

        public const uint RFJ = 8513u;

        public const uint DFJ = 8514u;

        public const uint CFJ = 8515u;

        public const uint YFJ = 8516u;

        public const uint UFJ = 8517u;

        public const uint BFJ = 8518u;

        public const uint QFJ = 8519u;

        public const uint WFJ = 8520u;

        public const uint XFJ = 8521u;

        public const uint OFJ = 8522u;

        public const uint MFJ = 8523u;

        public const uint HFJ = 8524u;

        public const uint TFJ = 8525u;

        public const uint GFJ = 8526u;

        public const uint LFJ = 8527u;

        public const uint EFJ = 8528u;

        public const uint NFJ = 8529u;

        public const uint ZFJ = 8530u;

        public const uint IFJ = 8531u;

        public const uint AFJ = 8532u;

        public const uint VFJ = 8533u;

        public const uint PFJ = 8534u;

        public const uint KFJ = 8535u;

        public const uint SJJ = 8536u;

        public const uint FJJ = 8537u;

        public const uint JJJ = 8538u;

        public const uint RJJ = 8539u;

        public const uint DJJ = 8540u;

        public const uint CJJ = 8541u;

        public const uint YJJ = 8542u;

        public const uint UJJ = 8543u;

        public const uint BJJ = 8544u;

        public const uint QJJ = 8545u;

        public const uint WJJ = 8546u;

        public const uint XJJ = 8547u;

        public const uint OJJ = 8548u;

        public const uint MJJ = 8549u;

        public const uint HJJ = 8550u;

        public const uint TJJ = 8551u;

        public const uint GJJ = 8552u;

        public const uint LJJ = 8553u;

        public const uint EJJ = 8554u;

        public const uint NJJ = 8555u;

        public const uint ZJJ = 8556u;

        public const uint IJJ = 8557u;

        public const uint AJJ = 8558u;

        public const uint VJJ = 8559u;

        public const uint PJJ = 8560u;

        public const uint KJJ = 8561u;

        public const uint SRJ = 8562u;

        public const uint FRJ = 8563u;

        public const uint JRJ = 8564u;

        public const uint RRJ = 8565u;

        public const uint DRJ = 8566u;

        public const uint CRJ = 8567u;

        public const uint YRJ = 8568u;

        public const uint URJ = 8569u;

        public const uint BRJ = 8570u;

        public const uint QRJ = 8571u;

        public const uint WRJ = 8572u;

        public const uint XRJ = 8573u;

        public const uint ORJ = 8574u;

        public const uint MRJ = 8575u;

        public const uint HRJ = 8576u;

        public const uint TRJ = 8577u;

        public const uint GRJ = 8578u;

        public const uint LRJ = 8579u;

        public const uint ERJ = 8580u;

        public const uint NRJ = 8581u;

        public const uint ZRJ = 8582u;

        public const uint IRJ = 8583u;

        public const uint ARJ = 8584u;

        public const uint VRJ = 8585u;

        public const uint PRJ = 8586u;

        public const uint KRJ = 8587u;

        public const uint SDJ = 8588u;

        public const uint FDJ = 8589u;

        public const uint JDJ = 8590u;

        public const uint RDJ = 8591u;

        public const uint DDJ = 8592u;

        public const uint CDJ = 8593u;

        public const uint YDJ = 8594u;

        public const uint UDJ = 8595u;

        public const uint BDJ = 8596u;

        public const uint QDJ = 8597u;

        public const uint WDJ = 8598u;

        public const uint XDJ = 8599u;

        public const uint ODJ = 8600u;

        public const uint MDJ = 8601u;

        public const uint HDJ = 8602u;

        public const uint TDJ = 8603u;

        public const uint GDJ = 8604u;

        public const uint LDJ = 8605u;

        public const uint EDJ = 8606u;

        public const uint NDJ = 8607u;

        public const uint ZDJ = 8608u;

        public const uint IDJ = 8609u;

        public const uint ADJ = 8610u;

        public const uint VDJ = 8611u;

        public const uint PDJ = 8612u;

        public const uint KDJ = 8613u;

        public const uint SCJ = 8614u;

        public const uint FCJ = 8615u;

        public const uint JCJ = 8616u;

        /// <summary>
        /// 9000 through 9010 has 11 values, 9016 to 9018 has three, and 9500 to 9505 has six. 9011
        /// to 9015 and everything from 9019 to 9499 are empty.
        /// </summary>
        public const uint RCJ = 9000u;

        public const uint DCJ = 9001u;

        public const uint CCJ = 9002u;

        public const uint YCJ = 9003u;

        public const uint UCJ = 9004u;

        public const uint BCJ = 9005u;

        public const uint QCJ = 9006u;

        public const uint WCJ = 9007u;

        public const uint XCJ = 9008u;

        public const uint OCJ = 9009u;

        public const uint MCJ = 9010u;

        public const uint HCJ = 9016u;

        public const uint TCJ = 9017u;

        public const uint GCJ = 9018u;

        public const uint LCJ = 9500u;

        public const uint ECJ = 9501u;

        public const uint NCJ = 9502u;

        public const uint ZCJ = 9503u;

        public const uint ICJ = 9504u;

        public const uint ACJ = 9505u;

        /// <summary>
        /// This line and the next two break the rising order: they sit among the 9500 values yet
        /// hold 14, 123 and 13. Each equals an earlier field (SF, SD and P), so a search that maps
        /// a value to one name cannot tell the members of each pair apart.
        /// </summary>
        public const uint VCJ = 14u;

        /// <summary>
        /// Because PCJ is declared from SD, it follows any change to SD after a rebuild. With SD at
        /// 123, PCJ is 123.
        /// </summary>
        public const uint PCJ = SD;

        /// <summary>
        /// This is the same pattern as PCJ: KCJ is tied to P, currently 13, so editing P moves both
        /// values together.
        /// </summary>
        public const uint KCJ = P;

        /// <summary>
        /// Rising order resumes at 9550. There are runs of 9550 to 9565 (16 values), 9600 to 9621
        /// (22) and 9650 to 9655 (6).
        /// </summary>
        public const uint SYJ = 9550u;

        public const uint FYJ = 9551u;

        public const uint JYJ = 9552u;

        public const uint RYJ = 9553u;

        public const uint DYJ = 9554u;

        public const uint CYJ = 9555u;

        public const uint YYJ = 9556u;

        public const uint UYJ = 9557u;

        public const uint BYJ = 9558u;

        public const uint QYJ = 9559u;

        public const uint WYJ = 9560u;

        public const uint XYJ = 9561u;

        public const uint OYJ = 9562u;

        public const uint MYJ = 9563u;

        public const uint HYJ = 9564u;

        public const uint TYJ = 9565u;

        public const uint GYJ = 9600u;

        public const uint LYJ = 9601u;

        public const uint EYJ = 9602u;

        public const uint NYJ = 9603u;

        public const uint ZYJ = 9604u;

        public const uint IYJ = 9605u;

        public const uint AYJ = 9606u;

        public const uint VYJ = 9607u;

        public const uint PYJ = 9608u;

        public const uint KYJ = 9609u;

        public const uint SUJ = 9610u;

        public const uint FUJ = 9611u;

        public const uint JUJ = 9612u;

        public const uint RUJ = 9613u;

        public const uint DUJ = 9614u;

        public const uint CUJ = 9615u;

        public const uint YUJ = 9616u;

        public const uint UUJ = 9617u;

        public const uint BUJ = 9618u;

        public const uint QUJ = 9619u;

        public const uint WUJ = 9620u;

        public const uint XUJ = 9621u;

        public const uint OUJ = 9650u;

        public const uint MUJ = 9651u;

        public const uint HUJ = 9652u;

        public const uint TUJ = 9653u;

        public const uint GUJ = 9654u;

        public const uint LUJ = 9655u;

        /// <summary>
        /// 9700 through 9719 has 20 values. Smaller clusters follow at roughly 50-value spacing:
        /// 9750 to 9753, 9800 with 9801, 9850 to 9852, and 9900 to 9905.
        /// </summary>
        public const uint EUJ = 9700u;

        public const uint NUJ = 9701u;

        public const uint ZUJ = 9702u;

        public const uint IUJ = 9703u;

        public const uint AUJ = 9704u;

        public const uint VUJ = 9705u;

        public const uint PUJ = 9706u;

        public const uint KUJ = 9707u;

        public const uint SBJ = 9708u;

        public const uint FBJ = 9709u;

        public const uint JBJ = 9710u;

        public const uint RBJ = 9711u;

        public const uint DBJ = 9712u;

        public const uint CBJ = 9713u;

        public const uint YBJ = 9714u;

        public const uint UBJ = 9715u;

        public const uint BBJ = 9716u;

        public const uint QBJ = 9717u;

        public const uint WBJ = 9718u;

        public const uint XBJ = 9719u;

        public const uint OBJ = 9750u;

        public const uint MBJ = 9751u;

        public const uint HBJ = 9752u;

        public const uint TBJ = 9753u;

        public const uint GBJ = 9800u;

        public const uint LBJ = 9801u;

        public const uint EBJ = 9850u;

        public const uint NBJ = 9851u;

        public const uint ZBJ = 9852u;

        public const uint IBJ = 9900u;

        public const uint ABJ = 9901u;

        public const uint VBJ = 9902u;

        public const uint PBJ = 9903u;

        public const uint KBJ = 9904u;

        public const uint SQJ = 9905u;

        /// <summary>
        /// The values from 10000 start as scattered singles: 10000, 10004, 10009, 10013 with 10014,
        /// 10022 and 10024. Then comes the continuous run 10035 through 10071, 37 values ending at
        /// EWJ.
        /// </summary>
        public const uint FQJ = 10000u;

        public const uint JQJ = 10004u;

        public const uint RQJ = 10009u;

        public const uint DQJ = 10013u;

        public const uint CQJ = 10014u;

        public const uint YQJ = 10022u;

        public const uint UQJ = 10024u;

        public const uint BQJ = 10035u;

        public const uint QQJ = 10036u;

        public const uint WQJ = 10037u;

        public const uint XQJ = 10038u;

        public const uint OQJ = 10039u;

        public const uint MQJ = 10040u;

        public const uint HQJ = 10041u;

        public const uint TQJ = 10042u;

        public const uint GQJ = 10043u;

        public const uint LQJ = 10044u;

        public const uint EQJ = 10045u;

        public const uint NQJ = 10046u;

        public const uint ZQJ = 10047u;

        public const uint IQJ = 10048u;

        public const uint AQJ = 10049u;

        public const uint VQJ = 10050u;

        public const uint PQJ = 10051u;

        public const uint KQJ = 10052u;

        public const uint SWJ = 10053u;

        public const uint FWJ = 10054u;

        public const uint JWJ = 10055u;

        public const uint RWJ = 10056u;

        public const uint DWJ = 10057u;

        public const uint CWJ = 10058u;

        public const uint YWJ = 10059u;

        public const uint UWJ = 10060u;

        public const uint BWJ = 10061u;

        public const uint QWJ = 10062u;

        public const uint WWJ = 10063u;

        public const uint XWJ = 10064u;

        public const uint OWJ = 10065u;

        public const uint MWJ = 10066u;

        public const uint HWJ = 10067u;

        public const uint TWJ = 10068u;

        public const uint GWJ = 10069u;

        public const uint LWJ = 10070u;

        public const uint EWJ = 10071u;

        /// <summary>
        /// 10091 through 10093 has three values, after an empty span from 10072. AWJ then begins a
        /// 12-value run, 10101 to 10112.
        /// </summary>
        public const uint NWJ = 10091u;

        public const uint ZWJ = 10092u;

        public const uint IWJ = 10093u;

        public const uint AWJ = 10101u;

        public const uint VWJ = 10102u;

        public const uint PWJ = 10103u;

        public const uint KWJ = 10104u;

        public const uint SXJ = 10105u;

        public const uint FXJ = 10106u;

        public const uint JXJ = 10107u;

        public const uint RXJ = 10108u;

        public const uint DXJ = 10109u;

        public const uint CXJ = 10110u;

        public const uint YXJ = 10111u;

        public const uint UXJ = 10112u;

        /// <summary>
        /// 11001 through 11031 has 31 values. There is no gap even where the lowercase k takes
        /// 11025.
        /// </summary>
        public const uint BXJ = 11001u;

        public const uint QXJ = 11002u;

        public const uint WXJ = 11003u;

        public const uint XXJ = 11004u;

        public const uint OXJ = 11005u;

        public const uint MXJ = 11006u;

        public const uint HXJ = 11007u;

        public const uint TXJ = 11008u;

        public const uint GXJ = 11009u;

        public const uint LXJ = 11010u;

        public const uint EXJ = 11011u;

        public const uint NXJ = 11012u;

        public const uint ZXJ = 11013u;

        public const uint IXJ = 11014u;

        public const uint AXJ = 11015u;

        public const uint VXJ = 11016u;

        public const uint PXJ = 11017u;

        public const uint KXJ = 11018u;

        public const uint SOJ = 11019u;

        public const uint FOJ = 11020u;

        public const uint JOJ = 11021u;

        public const uint ROJ = 11022u;

        public const uint DOJ = 11023u;

        public const uint COJ = 11024u;

        /// <summary>
        /// k is a field like its neighbours; its value is one more than COJ and one less than UOJ,
        /// keeping the run unbroken.
        /// </summary>
        public const uint k = 11025u;

        public const uint UOJ = 11026u;

        public const uint BOJ = 11027u;

        public const uint QOJ = 11028u;

        public const uint WOJ = 11029u;

        public const uint XOJ = 11030u;

        public const uint OOJ = 11031u;

        /// <summary>
        /// 14000 through 14080 has 81 consecutive values. These are declared before the 13000 block
        /// that follows, so from here on the order of declaration is not numeric order.
        /// </summary>
        public const uint MOJ = 14000u;

        public const uint HOJ = 14001u;

        public const uint TOJ = 14002u;

        public const uint GOJ = 14003u;

        public const uint LOJ = 14004u;

        public const uint EOJ = 14005u;

        public const uint NOJ = 14006u;

        public const uint ZOJ = 14007u;

        public const uint IOJ = 14008u;

        public const uint AOJ = 14009u;

        public const uint VOJ = 14010u;

        public const uint POJ = 14011u;

        public const uint KOJ = 14012u;

        public const uint SMJ = 14013u;

        public const uint FMJ = 14014u;

        public const uint JMJ = 14015u;

        public const uint RMJ = 14016u;

        public const uint DMJ = 14017u;

        public const uint CMJ = 14018u;

        public const uint YMJ = 14019u;

        public const uint UMJ = 14020u;

        public const uint BMJ = 14021u;

        public const uint QMJ = 14022u;

        public const uint WMJ = 14023u;

        public const uint XMJ = 14024u;

        public const uint OMJ = 14025u;

        public const uint MMJ = 14026u;

        public const uint HMJ = 14027u;

        public const uint TMJ = 14028u;

        public const uint GMJ = 14029u;

        public const uint LMJ = 14030u;

        public const uint EMJ = 14031u;

        public const uint NMJ = 14032u;

        public const uint ZMJ = 14033u;

        public const uint IMJ = 14034u;

        public const uint AMJ = 14035u;

        public const uint VMJ = 14036u;

        public const uint PMJ = 14037u;

        public const uint KMJ = 14038u;

        public const uint SHJ = 14039u;

        public const uint FHJ = 14040u;

        public const uint JHJ = 14041u;

        public const uint RHJ = 14042u;

        public const uint DHJ = 14043u;

        public const uint CHJ = 14044u;

        public const uint YHJ = 14045u;

        public const uint UHJ = 14046u;

        public const uint BHJ = 14047u;

        public const uint QHJ = 14048u;

        public const uint WHJ = 14049u;

        public const uint XHJ = 14050u;

        public const uint OHJ = 14051u;

        public const uint MHJ = 14052u;

        public const uint HHJ = 14053u;

        public const uint THJ = 14054u;

        public const uint GHJ = 14055u;

        public const uint LHJ = 14056u;

        public const uint EHJ = 14057u;

        public const uint NHJ = 14058u;

        public const uint ZHJ = 14059u;

        public const uint IHJ = 14060u;

        public const uint AHJ = 14061u;

        public const uint VHJ = 14062u;

        public const uint PHJ = 14063u;

        public const uint KHJ = 14064u;

        public const uint STJ = 14065u;

        public const uint FTJ = 14066u;

        public const uint JTJ = 14067u;

        public const uint RTJ = 14068u;

        public const uint DTJ = 14069u;

        public const uint CTJ = 14070u;

        public const uint YTJ = 14071u;

        public const uint UTJ = 14072u;

        public const uint BTJ = 14073u;

        public const uint QTJ = 14074u;

        public const uint WTJ = 14075u;

        public const uint XTJ = 14076u;

        public const uint OTJ = 14077u;

        public const uint MTJ = 14078u;

        public const uint HTJ = 14079u;

        public const uint TTJ = 14080u;

        /// <summary>
        /// 13000 through 13025 has 26 values, declared after values up to 14080. Code that walks
        /// these fields in declaration order and expects the values to rise would see a drop of
        /// 1080 from TTJ to GTJ.
        /// </summary>
        public const uint GTJ = 13000u;

        public const uint LTJ = 13001u;

        public const uint ETJ = 13002u;

        public const uint NTJ = 13003u;

        public const uint ZTJ = 13004u;

        public const uint ITJ = 13005u;

        public const uint ATJ = 13006u;

        public const uint VTJ = 13007u;

        public const uint PTJ = 13008u;

        public const uint KTJ = 13009u;

        public const uint SGJ = 13010u;

        public const uint FGJ = 13011u;

        public const uint JGJ = 13012u;

        public const uint RGJ = 13013u;

        public const uint DGJ = 13014u;

        public const uint CGJ = 13015u;

        public const uint YGJ = 13016u;

        public const uint UGJ = 13017u;

        public const uint BGJ = 13018u;

        public const uint QGJ = 13019u;

        public const uint WGJ = 13020u;

        public const uint XGJ = 13021u;

        public const uint OGJ = 13022u;

        public const uint MGJ = 13023u;

        public const uint HGJ = 13024u;

        public const uint TGJ = 13025u;

        /// <summary>
        /// 13800 through 13820 has 21 values, then the single 13822, then 13824 to 13879 (56) and
        /// 13881 to 13884 (4). So 13821, 13823 and 13880 are unnamed.
        /// </summary>
        public const uint GGJ = 13800u;

        public const uint LGJ = 13801u;

        public const uint EGJ = 13802u;

        public const uint NGJ = 13803u;

        public const uint ZGJ = 13804u;

        public const uint IGJ = 13805u;

        public const uint AGJ = 13806u;

        public const uint VGJ = 13807u;

        public const uint PGJ = 13808u;

        public const uint KGJ = 13809u;

        public const uint SLJ = 13810u;

        public const uint FLJ = 13811u;

        public const uint JLJ = 13812u;

        public const uint RLJ = 13813u;

        public const uint DLJ = 13814u;

        public const uint CLJ = 13815u;

        public const uint YLJ = 13816u;

        public const uint ULJ = 13817u;

        public const uint BLJ = 13818u;

        public const uint QLJ = 13819u;

        public const uint WLJ = 13820u;

        public const uint XLJ = 13822u;

        public const uint OLJ = 13824u;

        public const uint MLJ = 13825u;

        public const uint HLJ = 13826u;

        public const uint TLJ = 13827u;

        public const uint GLJ = 13828u;

        public const uint LLJ = 13829u;

        public const uint ELJ = 13830u;

        public const uint NLJ = 13831u;

        public const uint ZLJ = 13832u;

        public const uint ILJ = 13833u;

        public const uint ALJ = 13834u;

        public const uint VLJ = 13835u;

        public const uint PLJ = 13836u;

        public const uint KLJ = 13837u;

        public const uint SEJ = 13838u;

        public const uint FEJ = 13839u;

        public const uint JEJ = 13840u;

        public const uint REJ = 13841u;

        public const uint DEJ = 13842u;

        public const uint CEJ = 13843u;

        public const uint YEJ = 13844u;

        public const uint UEJ = 13845u;

        public const uint BEJ = 13846u;

        public const uint QEJ = 13847u;

        public const uint WEJ = 13848u;

        public const uint XEJ = 13849u;

        public const uint OEJ = 13850u;

        public const uint MEJ = 13851u;

        public const uint HEJ = 13852u;

        public const uint TEJ = 13853u;

        public const uint GEJ = 13854u;

        public const uint LEJ = 13855u;

        public const uint EEJ = 13856u;

        public const uint NEJ = 13857u;

        public const uint ZEJ = 13858u;

        public const uint IEJ = 13859u;

        public const uint AEJ = 13860u;

        public const uint VEJ = 13861u;

        public const uint PEJ = 13862u;

        public const uint KEJ = 13863u;

        public const uint SNJ = 13864u;

        public const uint FNJ = 13865u;

        public const uint JNJ = 13866u;

        public const uint RNJ = 13867u;

        public const uint DNJ = 13868u;

        public const uint CNJ = 13869u;

        public const uint YNJ = 13870u;

        public const uint UNJ = 13871u;

        public const uint BNJ = 13872u;

        public const uint QNJ = 13873u;

        public const uint WNJ = 13874u;

        public const uint XNJ = 13875u;

        public const uint ONJ = 13876u;

        public const uint MNJ = 13877u;

        public const uint HNJ = 13878u;

        public const uint TNJ = 13879u;

        public const uint GNJ = 13881u;

        public const uint LNJ = 13882u;

        public const uint ENJ = 13883u;

        public const uint NNJ = 13884u;

        /// <summary>
        /// In hexadecimal, 2148077569 is 0x80091001. Its top bit is set, so the same bits read as
        /// an int are negative. The run through WZJ covers 0x80091001 to 0x80091011, 17 values.
        /// </summary>
        public const uint ZNJ = 2148077569u;

        public const uint INJ = 2148077570u;

        public const uint ANJ = 2148077571u;

        public const uint VNJ = 2148077572u;

        public const uint PNJ = 2148077573u;

        public const uint KNJ = 2148077574u;

        public const uint SZJ = 2148077575u;

        public const uint FZJ = 2148077576u;

        public const uint JZJ = 2148077577u;

        public const uint RZJ = 2148077578u;

        public const uint DZJ = 2148077579u;

        public const uint CZJ = 2148077580u;

        public const uint YZJ = 2148077581u;

        public const uint UZJ = 2148077582u;

        public const uint BZJ = 2148077583u;

        public const uint QZJ = 2148077584u;

        public const uint WZJ = 2148077585u;

        /// <summary>
        /// 593938 is 0x00091012. Its top bit is clear while both neighbours have it set, so any
        /// numeric comparison places it far below them, and a cast to int keeps it positive.
        /// </summary>
        public const uint XZJ = 593938u;

        /// <summary>
        /// 0x80092001 through 0x80092014 (CIJ) has 20 values. 0x80092015 to 0x8009201F are skipped
        /// before YIJ.
        /// </summary>
        public const uint OZJ = 2148081665u;

        public const uint MZJ = 2148081666u;

        public const uint HZJ = 2148081667u;

        public const uint TZJ = 2148081668u;

        public const uint GZJ = 2148081669u;

        public const uint LZJ = 2148081670u;

        public const uint EZJ = 2148081671u;

        public const uint NZJ = 2148081672u;

        public const uint ZZJ = 2148081673u;

        public const uint IZJ = 2148081674u;

        public const uint AZJ = 2148081675u;

        public const uint VZJ = 2148081676u;

        public const uint PZJ = 2148081677u;

        public const uint KZJ = 2148081678u;

        public const uint SIJ = 2148081679u;

        public const uint FIJ = 2148081680u;

        public const uint JIJ = 2148081681u;

        public const uint RIJ = 2148081682u;

        public const uint DIJ = 2148081683u;

        public const uint CIJ = 2148081684u;

        /// <summary>
        /// 0x80092020 through 0x8009202C has 13 values. NIJ follows alone at 0x80093000.
        /// </summary>
        public const uint YIJ = 2148081696u;

        public const uint UIJ = 2148081697u;

        public const uint BIJ = 2148081698u;

        public const uint QIJ = 2148081699u;

        public const uint WIJ = 2148081700u;

        public const uint XIJ = 2148081701u;

        public const uint OIJ = 2148081702u;

        public const uint MIJ = 2148081703u;

        public const uint HIJ = 2148081704u;

        public const uint TIJ = 2148081705u;

        public const uint GIJ = 2148081706u;

        public const uint LIJ = 2148081707u;

        public const uint EIJ = 2148081708u;

        public const uint NIJ = 2148085760u;

        /// <summary>
        /// 3221946624 is 0xC00B0100, and the run through HAJ reaches 0xC00B0114, 21 values. Both
        /// top bits are set, so ANDing any of them with NAJ's 0xC0000000 gives NAJ.
        /// </summary>
        public const uint ZIJ = 3221946624u;

        public const uint IIJ = 3221946625u;

        public const uint AIJ = 3221946626u;

        public const uint VIJ = 3221946627u;

        public const uint PIJ = 3221946628u;

        public const uint KIJ = 3221946629u;

        public const uint SAJ = 3221946630u;

        public const uint FAJ = 3221946631u;

        public const uint JAJ = 3221946632u;

        public const uint RAJ = 3221946633u;

        public const uint DAJ = 3221946634u;

        public const uint CAJ = 3221946635u;

        public const uint YAJ = 3221946636u;

        public const uint UAJ = 3221946637u;

        public const uint BAJ = 3221946638u;

        public const uint QAJ = 3221946639u;

        public const uint WAJ = 3221946640u;

        public const uint XAJ = 3221946641u;

        public const uint OAJ = 3221946642u;

        public const uint MAJ = 3221946643u;

        public const uint HAJ = 3221946644u;

        /// <summary>
        /// TAJ, GAJ, LAJ, EAJ and NAJ hold 0x20000000, 0, 0x40000000, 0x80000000 and 0xC0000000,
        /// which are bits 29, 30 and 31 alone or combined. ANDing a code with 0xC0000000 always
        /// gives one of GAJ, LAJ, EAJ or NAJ. For example, 0x80091001 &amp; 0xC0000000 =
        /// 0x80000000, which is EAJ.
        /// </summary>
        public const uint TAJ = 536870912u;

        /// <summary>
        /// Holds 0, as i does at the top of the class, so a search that maps 0 to a name meets two
        /// fields and reports whichever it reaches first.
        /// </summary>
        public const uint GAJ = 0u;

        public const uint LAJ = 1073741824u;

        public const uint EAJ = 2147483648u;

        public const uint NAJ = 3221225472u;

        /// <summary>
        /// 0xE0000100 is NAJ | TAJ | 0x100, the three top bits plus 0x100. ZAJ through VAJ run from
        /// 0x100 to 0x103 above that base.
        /// </summary>
        public const uint ZAJ = 3758096640u;

        public const uint IAJ = 3758096641u;

        public const uint AAJ = 3758096642u;

        public const uint VAJ = 3758096643u;

        /// <summary>
        /// 0xE0000200 through 0xE0000236 (SKJ) is continuous, 55 values. 0xE0000237 is skipped.
        /// </summary>
        public const uint PAJ = 3758096896u;

        public const uint KAJ = 3758096897u;

        public const uint SVJ = 3758096898u;

        public const uint FVJ = 3758096899u;

        public const uint JVJ = 3758096900u;

        public const uint RVJ = 3758096901u;

        public const uint DVJ = 3758096902u;

        public const uint CVJ = 3758096903u;

        public const uint YVJ = 3758096904u;

        public const uint UVJ = 3758096905u;

        public const uint BVJ = 3758096906u;

        public const uint QVJ = 3758096907u;

        public const uint WVJ = 3758096908u;

        public const uint XVJ = 3758096909u;

        public const uint OVJ = 3758096910u;

        public const uint MVJ = 3758096911u;

        public const uint HVJ = 3758096912u;

        public const uint TVJ = 3758096913u;

        public const uint GVJ = 3758096914u;

        public const uint LVJ = 3758096915u;

        public const uint EVJ = 3758096916u;

        public const uint NVJ = 3758096917u;

        public const uint ZVJ = 3758096918u;

        public const uint IVJ = 3758096919u;

        public const uint AVJ = 3758096920u;

        public const uint VVJ = 3758096921u;

        public const uint PVJ = 3758096922u;

        public const uint KVJ = 3758096923u;

        public const uint SPJ = 3758096924u;

        public const uint FPJ = 3758096925u;

        public const uint JPJ = 3758096926u;

        public const uint RPJ = 3758096927u;

        public const uint DPJ = 3758096928u;

        public const uint CPJ = 3758096929u;

        public const uint YPJ = 3758096930u;

        public const uint UPJ = 3758096931u;

        public const uint BPJ = 3758096932u;

        public const uint QPJ = 3758096933u;

        public const uint WPJ = 3758096934u;

        public const uint XPJ = 3758096935u;

        public const uint OPJ = 3758096936u;

        public const uint MPJ = 3758096937u;

        public const uint HPJ = 3758096938u;

        public const uint TPJ = 3758096939u;

        public const uint GPJ = 3758096940u;

        public const uint LPJ = 3758096941u;

        public const uint EPJ = 3758096942u;

        public const uint NPJ = 3758096943u;

        public const uint ZPJ = 3758096944u;

        public const uint IPJ = 3758096945u;

        public const uint APJ = 3758096946u;

        public const uint VPJ = 3758096947u;

        public const uint PPJ = 3758096948u;

        public const uint KPJ = 3758096949u;

        public const uint SKJ = 3758096950u;

        /// <summary>
        /// FKJ resumes at 0xE0000238 after the skipped 0xE0000237. The run continues to IKJ at
        /// 0xE000024C, 21 values.
        /// </summary>
        public const uint FKJ = 3758096952u;

        public const uint JKJ = 3758096953u;

        public const uint RKJ = 3758096954u;

        public const uint DKJ = 3758096955u;

        public const uint CKJ = 3758096956u;

        public const uint YKJ = 3758096957u;

        public const uint UKJ = 3758096958u;

        public const uint BKJ = 3758096959u;

        public const uint QKJ = 3758096960u;

        public const uint WKJ = 3758096961u;

        public const uint XKJ = 3758096962u;

        public const uint OKJ = 3758096963u;

        public const uint MKJ = 3758096964u;

        public const uint HKJ = 3758096965u;

        public const uint TKJ = 3758096966u;

        public const uint GKJ = 3758096967u;

        public const uint LKJ = 3758096968u;

        public const uint EKJ = 3758096969u;

        public const uint NKJ = 3758096970u;

        public const uint ZKJ = 3758096971u;

        public const uint IKJ = 3758096972u;

        /// <summary>
        /// 0xE0000300 through 0xE0000304 has five values. SSR at 0xE0000304, which is 3758097156,
        /// is the largest constant in the class.
        /// </summary>
        public const uint AKJ = 3758097152u;

        public const uint VKJ = 3758097153u;

        public const uint PKJ = 3758097154u;

        public const uint KKJ = 3758097155u;

        public const uint SSR = 3758097156u;

        /// <summary>
        /// Casts code to int before comparing, and in the default unchecked context a uint of
        /// 2147483648 or more wraps to a negative int. For example, EAJ (0x80000000) becomes
        /// -2147483648 and NAJ becomes -1073741824. So a code with the top bit set can match only
        /// if A.XOJ.S(160) returns a negative number, while codes below 2^31 compare with their
        /// plain value.
        /// </summary>
        public static bool S(uint code) => (int)code == A.XOJ.S(160);

        /// <summary>
        /// Here the other side is cast instead: the int from A.XOJ.S(164) becomes a uint, so a
        /// negative result turns into a large number. A result of -1 would become 4294967295, which
        /// no code exceeds, and J would return false for every input. A non-negative result n makes
        /// J true for every code from n+1 upward, including all the top-bit values such as ZNJ.
        /// </summary>
        public static bool J(uint code) => code > (uint)A.XOJ.S(164);

        /// <summary>
        /// Maps a code back to a field name by linear search. It walks a FieldInfo array, reads
        /// each field's value through A.AMJ.S, casts that value to uint, and returns the name from
        /// A.IMJ.S for the first equal one. Nothing is cached, so each call scans again from the
        /// start index. If the array holds the constants above, codes 0, 13, 14 and 123 each match
        /// two fields and yield only the first reached, while an unnamed code such as 35 yields
        /// string.Empty.
        /// </summary>
        public static string iy(uint code)
        {
            // iy requests the array afresh on every call, from A.SNJ.S() passed through A.PMJ.S
            // and then A.VMJ.S, and keeps it only in this local.
            FieldInfo[] fields = A.VMJ.S(A.PMJ.S(A.SNJ.S()));
            // The start index, bound and step all come from calls. The index starts at
            // A.XOJ.S(168), grows by A.XOJ.S(172) on each pass, and the loop stops once it is no
            // longer below the count from A.FNJ.S(fields), cast to int. With a start of 0, a step
            // of 1 and a count of 5, the loop visits indexes 0 through 4 once each. If the start
            // is not below the count, the body never runs.
            for (int index = A.XOJ.S(168); index < (int)A.FNJ.S(fields); index += A.XOJ.S(172))
            {
                FieldInfo field = fields[index];
                // Equality is tested on the uint form of the value A.AMJ.S returns for this field.
                // Two fields holding the same number are therefore indistinguishable to this test.
                if ((uint)A.AMJ.S(field, A.VEJ.S) == code)
                {
                    // Returning here ends the scan at the first match, so later fields holding the
                    // same value are never examined.
                    return A.IMJ.S(field);
                }
            }

            // Reached when no field matches, including when the loop body never runs. For an
            // unnamed code the caller gets an empty string rather than null.
            return string.Empty;
        }
    }
}
