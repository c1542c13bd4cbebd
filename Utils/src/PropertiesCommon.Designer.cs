namespace Utils {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.8.1.0")]
    internal sealed class PropertiesCommon : global::System.Configuration.ApplicationSettingsBase {
        
        private static PropertiesCommon defaultInstance = ((PropertiesCommon)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new PropertiesCommon())));
        
        public static PropertiesCommon Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DE;BER;SXF;TXL;BWE;BRE;DTM;DRS;DUS;ERF;FRA;HHN;FDH;HAM;HAJ;HDF;IGS;KSF;CGN" +
            ";RLG;LHA;LEJ;LBC;CSO;FMM;MUC;FMO;FNB;NUE;OBF;PAD;SCN;SZW;SGE;BBH;STR;GWT;ZQW" +
            ";AGB;FKB;AOC;NRN;AAH;AGE;BBJ;BFE;BGN;BMK;BNJ;BRV;BYU;CBU;DUI;EME;ESS;EUM;FCN;" +
            "FEL;FLF;FRZ;GKE;GMY;GTI;GUT;GWW;HEI;HGL;HOQ;ILH;JUI;KEL;KLT;LGO;LRC;MGL;MHG;" +
            "MIG;NDZ;NOD;NOE;NRD;OHR;OPP;PHM;PSH;QBO;QDU;QEF;QFB;QGV;QHD;QKA;QKF;QKQ;QKZ;Q" +
            "LG;QLH;QLO;QMZ;QOB;QSH;QTK;QUA;QUL;QWU;RMS;SEX;SPM;THF;UPF;URD;UWE;UWP;VAC;WI" +
            "D;WIE;WVN;XFW;XLW;XZY;ZAU;ZAX;ZCA;ZCB;ZCC;ZCD;ZCV;ZCY;ZDP;ZEI;ZET;ZFR;ZIT;ZNB;" +
            "ZNO;ZNP;ZNQ;ZNV;ZOO;ZPE;ZPF;ZPS;ZQC;ZQQ;ZSN;ZSU;ZWG;BMR;DI;HDB;KOQ;NRW;PEF;Q" +
            "KU;WGB;ZCN;ZPQ;ZPY;ZRB;ZTZ;ZWS\r\nPL;WRO;BZG;GDN;KTW;KRK;LCJ;POZ;RZW;SZZ;WAW;WMI" +
            ";IEG;CZW;OSZ;RZE;OSP\r\nCZ;BRQ;KLV;OSR;PED;PRG;MKA;OLO;PRV;ZBE\r\nFR;AGF;LBI;AHZ;" +
            "ANE;ANG;NCY;OBS;AUR;AVN;AVF;BAE;MLH;BVA;BOR;EGC;BZR;BIQ;BOD;QBM;BOU;BES;BVE;C" +
            "FR;ZAO;CQF;CEQ;CCF;DCM;CMF;CHR;CER;CET;CFE;CNG;CMR;CVF;JCA;DOL;DXA;DPE;DIJ;DNR;" +
            "DLE;EPL;EVX;QZF;FRJ;GAT;GFR;GNB;HZB;IDY;JLP;LBY;QZG;PLG;LRH;EDM;LAI;LVA;CTT;LEH" +
            ";LME;LPY;LTQ;LSO;LIL;LIG;LRT;LDE;LYN;LYS;MRS;MVV;MEN;MFX;FQT;ETZ;MZM;MCU;MPL;MX" +
            "N;QMU;ENC;NTE;NVS;NCE;FNI;NIT;NII;OAG;JDP;JPU;LBG;PAR;ORY;CDG;PUF;PGX;PGF;PIS;P" +
            "OX;PRP;UIP;RHE;RNS;RNE;RCO;RDZ;URO;RYN;SBK;EBU;SNR;SYT;SEC;SXD;XSB;JSZ;SCP;SXB;" +
            "TFR;TGF;TLN;TLS;TUF;TNF;VAZ;QVI;VAF;VNE;VRS;VHY;VTL\r\nJP;NRT;MMJ;IBR;IWO;SHM;OBO;" +
            "CTS;HKD;SPK;MMB;SHB;WKJ;IKI;UBJ;TSJ;MBE;AKJ;OIR;RIS;KUM;FUJ;FUK;TNE;KOJ;KMI;OI" +
            "T;KKJ;KMJ;NGS;ASJ;TKN;KMQ;OKI;TOY;HIJ;OKJ;IZO;YGJ;KCZ;MYJ;ITM;TTJ;TKS;TAK;AOJ;" +
            "GAJ;HNA;AXT;MSJ;SDJ;HAC;OIM;HND;OKO;OKA;DNA;ISG;UEO;MMD;MMY;KTD;SHI;RNJ;OGN;NTQ" +
            ";NGO;UKB;KIX;KIJ;MYE;SYO;ONJ;FKS;IWJ;NKM;HSG;OKD;KUH;FSZ;UKY;TJH;AXJ;KKX;AGJ;B" +
            "PU;QOT;HIW;TYO;KJP\r\nGB;BFS;ENK;BHD;LDY;BHX;CVT;GLO;MAN;NQY;LYE;YEO;CWL;SWS;BRS" +
            ";LPL;LTN;PLH;BOH;SOU;QLA;ESH;BQH;LGW;LCY;FAB;BBS;LHR;SEN;LYX;MSE;CAX;BLK;HUY;BW" +
            "F;LBA;CEG;NCL;MME;EMA;KOI;LSI;WIC;ABZ;INV;GLA;EDI;ILY;PIK;BEB;SDZ;DND;SYY;TRE;A" +
            "DX;LMO;CBG;NWI;STN;EXT;FZO;OXF;MHZ;FFD;BZZ;ODH;NHT;QCY;BEQ;WTN;KNF;LYM;ISC;PSV;" +
            "OUK;FOA;BRR;HLY;PZE;LEQ;WRY;LWK;NDY;SOY;PPW;NRL;FIE;EOI;CAL;DSA;NQT;UNT;OBN;FWM" +
            ";PME;ZXE;CSA;COL;TSO;QQP;STP;ASI;BBP;HTF;QQS;SCS;LON;PSL;QQK;XVJ;XVH;WLF;QFO;RCS" +
            ";KRH;BE2;SR2;GLQ;ZGG;QQU;QQW\r\nUS;4I7;C91;CDI;SUE;0P2;PDT;TYE;RIW;MTJ;1CS;ENW;" +
            "VGT;C02;DKB;LAF;OXD;MIE;1RL;MQB;AUW;C47;IWD;MCD;GRM;NPZ;MXY;SWD;MGC;AET;YAK;MQ" +
            "T;IMT;ESC;MWA;BTI;K03;LUR;PIZ;ITO;ORL;BTT;Z84;UTO;FYU;SVW;FRN;TLJ;CZF;BED;SNP;E" +
            "HM;PBV;ILI;PTU;BMX;OSC;OAR;MHR;BYS;NXP;FSM;MRI;GNT;PNC;SVN;GFK;PBF;NSE;HNM;PRC" +
            ";TTN;BOS;SUU;RME;ENV;BFM;OAK;OMA;NOW;OGG;ICT;MCI;MSN;DLG;HRO;PHX;BGR;FXE;GGG;AN" +
            "D;GEG;HWO;SFO;CTB;ARA;GNV;MEM;DUG;BIG;CNW;ANN;CAR;LRF;HUA;POB;DHT;DLF;LAX;ANB;C" +
            "LE;DOV;CVG;FME;NID;HON;JNU;LFT;EWR;BOI;INS;GCK;MOT;HHI;MXF;RBM;DAL;FCS;HLN;NKX;L" +
            "UF;HRT;HHR;HUL;END;NTD;EDW;LCH;KOA;MYR;NLC;ACK;FAF;HOP;DCA;NHK;PSX;BYH;ACY;TIK;E" +
            "CG;PUB;PQI;IKR;GRF;ADQ;UPP;FLL;MKO;INL;SLC;CDS;BIX;LSF;NQI;FRI;MDT;LNK;LAN;MUE;" +
            "MSS;HKY;SPG;FMY;IAH;MLT;ADW;INT;VCV;CEW;GTB;PHN;BFL;ELP;HRL;CAE;DMA;NPA;PNS;RDR" +
            ";HOU;BKF;ORT;PAQ;PIT;BRW;EFD;NUW;ALI;VAD;MIA;SEA;CHA;BDR;JAN;BRIRODOR;LGB;HDH;IPT;IN" +
            "D;SZL;AKC;GWO;HPN;FOK;JBR;TNX;LNA;NZY;BIF;YUM;CNM;DLH;BET;LOU;FHU;LIH;HUF;HVR;MW" +
            "H;MPV;RIC;SHV;CDV;ORF;BPT;SAV;HIF;OME;SPB;PIE;MNM;CXO;SCC;SAT;ROC;COF;TEB;RCA;RD" +
            "U;DAY;ENA;MLC;IAG;CFD;PHF;ESF;LTS;TUS;MIB;BAB;IKK;GSB;PVD;SBY;RIU;BUR;DTW;TPA;PM" +
            "B;POE;EIL;HIB;LFK;MAF;GRB;ADM;WRI;NKT;SBO;AGS;ISN;LIT;SWF;BDE;SAC;HOM;TBN;MGE;SK" +
            "A;HTL;PAM;DFW;MLB;TCM;AUS;LCK;TYS;HLR;STL;MIV;SPS;LUK;ATL;MER;MCC;GRR;INK;FAT;VR" +
            "B;IPL;BNA;LRD;EDF;OTZ;AOO;DYS;ELD;LGA;TLH;DPA;ACT;AUG;INJ;NIP;MKL;MKK;FTK;SJT;CX" +
            "L;CIC;BTV;JAX;DRO;IAD;CLL;SFF;MKE;ABI;COU;PDX;TNT;PBI;FTW;OGS;FMH;BFI;SKF;HNL;DS" +
            "M;EWN;SAN;MLU;SSC;ONT;GVT;ROW;DET;BRO;DHN;WWD;NFL;MTC;FMN;CRP;SYR;NQX;MDW;SJC;HO" +
            "B;PNE;DEN;PHL;SUX;MCN;TCS;PMD;RND;NJK;CMH;FYV;FSI;PNM;FFO;GAL;MWL;IAB;NBG;BFT;TX" +
            "K;PBG;APG;TCC;ANC;GRK;ZUN;BLI;NQA;EKN;HFD;SFZ;MOB;NUQ;SAF;BKH;DRI;BSF;OLS;MCF;BL" +
            "V;OPF;DRT;RSW;AKN;MUI;JHM;JFK;HST;RAL;FLV;WAL;HMN;NXX;CYS;SCK;CHS;RNO;KTN;YIP;VB" +
            "G;BHM;NEL;SYA;LSV;RIV;MOD;SMF;UGN;COS;BUF;SKY;PAE;MUO;CDC;BDL;MFE;NGU;CEF;LBB;OR" +
            "D;BCT;FAI;NYG;CVS;NGF;OFF;GKN;ART;PSP;AMA;FOD;BAD;FOE;COT;ILM;BTR;NMM;TYR;BWI;HB" +
            "R;LNY;AEX;WSD;CDB;TUL;SIT;ISP;MSP;ILG;DUT;MSY;PWM;OKC;ALB;VDZ;LFI;SNA;CBM;TMB;NT" +
            "U;GUS;CPR;VPS;SEM;EYW;CLT;LAS;MCO;FLO;GTF;YNG;FBK;MMV;WRB;PUW;LWS;ELM;ITH;MRY;SBA" +
            ";DAB;JRB;TKA;HVN;AVL;GSO;FSD;MHT;APF;SDF;CHO;ROA;LEX;EVV;ABQ;BZN;BIL;BTM;TVC;BHB" +
            ";RKD;JAC;RFD;TSS;GSP;BMI;GPT;AZO;TOL;FWA;DEC;CID;LSE;CWA;PIA;ATW;RST;CMI;MHK;FKL;" +
            "GJT;SGU;DWH;S46;SRQ;VNY;X21;MLI;PFN;DWS;BIS;TEX;RAP;CLD;FNT;RDD;EUG;IDA;MFR;RDM;" +
            "CAK;HSV;PKB;MGM;TRI;PAH;FCA;PGA;MBS;BGM;BLH;PSG;SFB;JST;MSO;GCN;SGR;APA;CVN;FST;L" +
            "VS;IWS;LHX;LRU;BKD;TPL;OZA;WKL;EGE;CGF;MFD;CSG;LAW;FNL;FLG;TVL;TWF;MVY;UUU;VSF;C" +
            "ON;SFM;GON;STC;GTR;HQM;ERI;HYA;SDX;MGW;CRW;AVP;BJI;FAR;MKC;AZA;GCC;NZJ;ECA;SCE;M" +
            "EI;SPI;CEZ;HDN;GUP;LBL;LAA;GLD;COD;SGF;JLN;ABE;XNA;SBN;ZWU;SMD;ACV;ATT;OAJ;TCL;D" +
            "BQ;LUP;WRG;VAK;ANI;MOU;MCG;KLG;HNS;HCR;SGY;GST;ADK;YKM;WRL;VLD;VCT;UIN;TUP;SMX;SL" +
            "N;SLK;SHR;SBP;RUT;RKS;RHI;RDG;PSM;PLN;PIR;PIH;PIB;OWB;OTH;MSL;MLS;MKG;LYH;LWT;LNS" +
            ";LMT;LEB;LBF;LBE;LAR;JMS;IRK;HTS;HOT;GRI;GGW;FAY;EWB;EKO;EAU;DUJ;DDC;CMX;CLM;CKB" +
            ";CIU;CGI;CEC;BRL;BQK;BKW;BFF;BFD;ATY;APN;ALW;ALO;ALM;AHN;ABY;ABR;WKK;BKX;BLF;EAR" +
            ";GLH;IFP;IGM;PSC;KQA;SVC;LPS;ORH;ZVE;PWT;SPW;JEF;GCW;BLD;PVC;LKE;FUL;SUN;MCW;1OH" +
            ";EAT;OSH;BEH;UES;10C;X01;TOG;PTH;KVC;KNW;IGG;DRG;SDP;HGR;KPC;ARC;WTK;SVA;SHH;RBY" +
            ";PHO;MYU;KVL;KSM;KAL;HPB;GAM;ATK;ANV;AKP;GYY;BRD;LWB;PGV;CYF;OXR;BKG;ZBP;ZYP;SCH" +
            ";UST;STS;ISM;LCQ;LGU;BMC;MLD;ASE;HHH;ZFV;BWD;LXY;ERV;GED;GBN;HYS;SUS;LYU;GPZ;TVF" +
            ";EGV;ARV;IKV;NGP;AVX;MHV;KEH;HUT;EGA;STJ;ZRT;ZTF;ZRP;VOK;BFT;GUC;TOA;MBL;PGD;JGC" +
            ";WFK;JHW;SME;SHD;DVL;DIK;SDY;CDR;AIA;MCK;MTH;GDV;OLF;WYS;ALS;CNY;ELY;VEL;SRR;SOW" +
            ";MYL;SMN;MMH;FRD;ESD;OTS;AST;ONP;EMK;UNK;UUK;SHX;CHU;NUI;EEK;KUK;KWT;KWK;MLL;RSH;" +
            "WTL;KEK;KGK;KLL;KMO;TWA;CIK;EAA;HUS;HSL;LIV;MNT;NUL;RMP;TAL;VEE;WBQ;CEM;SHG;KBC;" +
            "CXF;IYK;VIS;MCE;AGN;ELV;TKE;PEC;CYM;FNR;EXI;HNH;AFE;CGA;HYL;MTM;KTB;HYG;WHD;KPB;P" +
            "PV;WWP;KCQ;EGX;KCL;KBW;KPV;PIP;WSN;AKK;KYK;KLN;OLH;KOZ;ORI;ALZ;AOS;KKB;KMY;KOY;KP" +
            "Y;KPR;SYB;WSJ;KWP;KZB;ABL;BKC;IAN;OBU;ORV;WLK;KTS;ELI;GLV;TLA;WAA;WMO;CIL;KKA;SM" +
            "K;SKK;WBB;TNC;AKB;IKO;ICY;CYT;AUK;SXP;KPN;KFP;NLG;PML;KLW;KWN;KOT;KYU;SCM;NNL;PDB" +
            ";NUP;KKH;NIB;TCT;PQS;AKI;TLT;KGX;AIN;NCN;CZN;6K8;IRC;KCC;CKD;RDV;SLQ;SRV;HKB;KAE" +
            ";AQC;MHM;MLY;STG;TEK;WFB;CPS;MRB;RKH;AGC;NZC;FTY;60J;OSU;ADS;DTS;RBN;ISO;FFA;PVU;" +
            "SBS;DTA;RIF;PUC;LAM;BXS;HII;INW;DGL;BOW;LVK;MPI;TRM;SMO;UDD;ZSY;OLM;DWA;RIL;SAA;P" +
            "DK;BMG;SUA;MMU;APC;SDM;PHK;ECP;SBD;SQL;RWI;SXQ;SEE;TKF;MGR;RYY;ONH;4U9;LVM;6S0;BI" +
            "V;JRA;LAL;IDL;RBK;PCW;MGY;RID;FDY;SPF;OLV;BJC;SLE;UTM;MWC;JVL;GKY;LZU;BWG;RVS;BCE" +
            ";BUY;JCI;ESN;R49;MYV;DUC;E91;UVA;LOT;C16;CCR;OCA;SGH;MPB;TOP;EMP;TKI;PWK;KLS;3W2;" +
            "TWD;38W;0S9;ZRD;ILN;AVW;CGZ;BXK;E63;MMI;STK;RWL;CDW;AIZ;L35;TVI;HSH;TMA;DVT;HDO;M" +
            "CL;LHD;PPC;HCC;HLG;FZG;40J;70J;RKP;CKF;OMN;TTD;HIO;24J;GAI;CVX;2J9;RCE;BYW;RSJ;WSX" +
            ";FBS;L06;XFL;MVL;RBD;6Y8;WST;BID;369;NME;OOK;TNK;GNU;WWT;BGE;SPZ;WHP;MAE;U76;19A;" +
            "AAF;SGJ;DQH;FRP;ALX;TAN;PYM;OQU;1B9;OWD;BAF;IJD;MGJ;CXY;GHG;DXR;ASH;LWM;OXC;FIT;V" +
            "PC;PYP;RMG;GAD;DKX;WDR;JYL;DNN;CTJ;4A9;LGC;MLJ;4A4;PIM;FFC;9A1;GVL;54J;9A5;PHD;UD" +
            "G;HXD;49A;0A9;06A;DNL;MRN;PBX;TOC;VDF;AFW;57C;MYF;LWC;EGT;6A2;PMP;EET;UMP;LOZ;FBG" +
            ";RAC;REI;49X;RIR;TIW;X39;JKA;HZL;CBE;LNR;JOT;VYS;JXN;BBX;OBE;SEF;AVO;GIF;ZPH;OCF;" +
            "JES;52A;CCO;HQU;AIK;CDN;LBT;3J1;SOP;RCZ;99N;93C;Y51;DLL;7A4;SVH;C89;BUU;N53;70N;0" +
            "6N;LHV;29D;04G;3G3;3G4;4G0;2G9;4G4;41N;LPR;7D9;BKL;DKK;4G2;N87;VAY;7N7;LDJ;O03;0W3;" +
            "ANQ;C65;VNW;17G;X07;RMY;GVQ;0G7;N69;4B8;0G6;CLW;X49;NYC;CHI;CGX;WAS;JZP;CRE;IGQ;Y" +
            "72;RNM;OEB;WBW;LNN;FFT;LEW;6S2;1A3;NBU;MRK;DRM;8M8;GDW;24C;LWA;06C;MFI;ISW;CWI;BV" +
            "Y;O27;POF;EPM;EOK;ME5;E51;E55;1G3;ZRA;ZSF;XZK;FLD;PCZ;STE;ERY;25D;GQQ;CKV;LPC;CTH" +
            ";LKP;NY9;WIH;AOH;SSI;BFP;F57;GGE;HDI;2A0;2G2;RNT;POC;09J;CDK;CTY;CEU;36U;BEC;47A;" +
            "55J;GTU;SNY;W13;JYO;SDC;CLC;WBU;PAO;FFZ;P08;P52;A39;E25;PTK;EEN;EQY;IOW;MWM;ANP;P" +
            "EQ;HBG;YKN;SES;1C9;HWD;ARB;ZTY;4A7;NGZ;ZWI;EKI;IMM;ZRZ;PTB;SBM;3D2;MZJ;GEU;SAD;SI" +
            "K;L52;GFL;5B2;K27;CGC;MTN;LHM;FZI;IZG;NEW;COE;BMT;DNV;COI;X59;TIX;X26;1H2;AAP;FCM;" +
            "OJC;X04;OQN;MNZ;UT3;2H0;1G4;9G1;2B2;LKK;PTA;FDW;DAW;PRL;EWK;TZR;W04;55S;FBR;S40;C" +
            "LS;M94;S30;EVW;K83;LRO;ACJ;EUF;6J4;MQI;AUO;CZG;EKY;A50;MIC;23M;DBN;UCA;CVO;CWT;DH" +
            "B;OLT\r\nIT;CRV;BRI;FOG;TAR;LCC;PSR;BDS;SUF;CTA;LMP;PNL;PMO;REG;TPS;NSY;AHO;DCI;CA" +
            "G;OLB;TTB;MXP;BGY;TRN;ALL;GOA;LIN;PMF;QPZ;CUF;AVB;BZO;BLQ;TSF;FRL;VBS;TRS;RMI;VIC" +
            ";QPA;VRN;VCE;SAY;CIA;FCO;EBA;QLT;NAP;PSA;FLR;GRS;PEG;AOI;QSR;AOT;TQR;FNU;VIF;MIL;C" +
            "IY\r\nES;FUE;VDE;SPC;LPA;ACE;TFS;TFN;MLN;ALC;LEI;OVD;ODB;BIO;BCN;BJZ;LCG;GRO;GRX;IBZ" +
            ";XRY;MJV;MAD;AGP;MAH;OZP;PNA;REU;SLM;EAS;SCQ;LEU;TOJ;VLC;VLL;VIT;VGO;SDR;ZAZ;SVQ" +
            ";QSA;PMI;RJL;JCU;GMZ;RRA;RGS;LEN;ILD;HSK;CQM\r\nCA;YAM;YAV;YAW;YAY;YAZ;YBB;YBC;YBG;Y" +
            "BK;YBL;YBR;YCB;YCD;YCG;YCH;YCL;YCO;YCT;YCW;YCY;YZS;YDA;YDB;YDC;YDF;YDL;YDN;YDQ" +
            ";YEG;YEK;YEN;YET;YEU;YEV;YFB;YFC;YFO;YFR;YFS;YGK;YGL;YGP;YGQ;YGR;YHB;YHD;YHI;YHK" +
            ";YHM;YHU;YHY;YHZ;YIB;YIO;YJN;YJT;YKA;YKF;YKL;YKY;YKZ;YLD;YLJ;YLL;YLT;YLW;YMA;YM" +
            "J;YMM;YMO;YMW;YMX;YNA;YND;YNM;YOC;YOD;YOJ;YOW;YPA;YPE;YPG;YPL;YPN;YPQ;YPR;YPY;YQ" +
            "A;YQB;YQF;YQG;YQH;YQK;YQL;YQM;YQQ;YQR;YQT;YQU;YQV;YQW;YQX;YQY;YQZ;YRB;YRI;YRJ;YRM" +
            ";YRT;YSB;YSC;YSJ;YSM;YSR;YSU;YSY;YTE;YTH;YTR;YTS;YTZ;YUB;YUL;YUT;YUX;YUY;YVC;YVG" +
            ";YVM;YVO;YVP;YVQ;YVR;YVT;YVV;YWA;YWG;YWK;YWL;YWY;YXC;YXD;YXE;YXH;YXJ;YXL;YXP;YX" +
            "R;YXS;YXT;YXU;YXX;YXY;YYB;YYC;YYD;YYE;YYF;YYG;YYH;YYJ;YYL;YYN;YYQ;YYR;YYT;YYU;YY" +
            "W;YYY;YYZ;YZD;YZE;YZF;YZH;YZP;YZR;YZT;YZU;YZV;YZW;YZX;ZFA;ZFM;YOA;YWH;CXH;LAK;YWJ" +
            ";ZFN;YGH;YPC;ZWL;ZUM;ZTM;ZSJ;ZRJ;ZPB;ZMT;MSA;ZKE;ZJN;ZGI;ZFD;ZEM;ZBF;ILF;ZAC;YZG" +
            ";YXN;YWP;YVZ;YTL;YST;YSK;YSF;YRL;YRA;YQN;YQD;YPW;YPO;YPM;YPH;YOH;YNL;YNE;YNC;YUD" +
            ";YMT;YMH;XGR;YSG;YLH;YLC;YPJ;YKQ;AKV;YIV;YIK;YHR;YHO;YNS;YHC;YQC;YGZ;YGX;YGW;YGT" +
            ";YGO;YGB;YMN;YFH;YFA;YER;YDP;YCS;YRF;YBX;YBE;YAT;YKG;XKS;YAG;YAC;ZLT;ZTB;YKU;YHP" +
            ";YOG;KIF;XBE;YNO;WNN;YAX;SUR;YLE;YCK;YRG;YHA;YFX;YWM;YAA;YWS;YIF;YVB;QBC;YTQ;YP" +
            "X;ZSW;YBV;YPI;YTM;YSO;YWB;YTF;YGV;YXK;XTL;XLB;XSI;YBT;ZGR;YCR;YRS;YOP;YBY;ZNA;XQ" +
            "U;YJM;YDT;ZEL;YHS;YMY;YBZ;YQI;YOO;XDS;XVV;XZL;XAD;XEF;YZY;YBW;YGE;YRV;XEG;XAX;YTA" +
            ";YSD;YRR;YCC;ZKG;YBI;YZZ;YAB;KEW;YSP;YHF;YHN;YKX;YMG;YXZ;YEM;YFD;ZML;YGM;YBO;YMQ;" +
            "YTO;YRQ;XBG;ZBM;JHL;NML;YCN;YLS;YEE;NU8;ND4;NF4;YCM;XCM;YPD;YGG;YPT;YMU;YMP;YTG\r" +
            "\nCN;PEK;HLD;TSN;TYN;CAN;CSX;KWL;NNG;SZX;CGO;WUH;ZGC;XIY;KMG;XMN;KHN;FOC;HGH;NGB;" +
            "NKG;HFE;TAO;SHA;YNT;CKG;KWE;CTU;XIC;KHG;HTN;URC;HRB;DLC;PVG;SYX;LJG;DLU;JHG;INC;L" +
            "XA;TNA;CZX;YBP;HAK;SHE;DOY;LYA;XUZ;JZH;SWA;DNH;MDG;CGQ;NTG;NAY;CIF;CIH;DAT;HET;B" +
            "AV;SJW;TGO;HLH;XIL;BHY;CGD;DYG;MXZ;ZUH;LZH;ZHA;ENH;NNY;XFN;YIH;AKA;GOQ;HZG;IQN;XN" +
            "N;ENY;UYN;DIG;LUM;SYM;ZAT;KOW;JDZ;JIU;JUZ;LYG;HYN;LYI;JJN;TXN;WEF;WEH;WUX;WUS;WNZ" +
            ";YNZ;YIW;HSN;BPX;DAX;GYS;LZO;MIG;NAO;LZY;WXN;AKU;IQM;KCA;KRL;KRY;YIN;HEK;JMU;JNZ" +
            ";NDG;YNJ;AQG;JGS;SHP;YCU;LHW;JGN;DDG;DSN;PZI;JNG;OHE;DAQ;CHG;TCG;WUZ;HMI;AAT;HHA;" +
            "NZH;WUA;TEN;KNC;SIA;FUO;HUZ;FUG;LCX;BSD;ACX;HZH;HJJ;LNJ;WNH;TCZ;YUS;HIA;NGQ;ZHY;A" +
            "EB;KJI;GZS;HDG;JXA;RKZ;BJS;RLK;JIQ;NBS;LLF;TVS;YTY;THQ;KGT;TLQ;GYU;CNI;JGD;BFJ;YIC" +
            ";LLV;DCY;GXH;NLT")]
        public string AirportCodesByCountry {
            get {
                return ((string)(this["AirportCodesByCountry"]));
            }
            set {
                this["AirportCodesByCountry"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DEU;DE;276;Deutschland;EUR\r\nAUT;AT;40;Österreich;EUR\r\nCHE;CH;756;Schweiz;CHF\r" +
            "\nAUS;AU;36;Australien;AUD\r\nGBR;GB;826;Vereinigtes Königreich;GBP\r\nUSA;US;840;V" +
            "ereinigte Staaten von Amerika;USD\r\nESP;ES;724;Spanien;EUR\r\nGRC;GR;300;Griechen" +
            "land;EUR\r\nITA;IT;380;Italien;EUR\r\nBEL;BE;56;Belgien;EUR\r\nABW;AW;533;Aruba;AWG" +
            "\r\nAFG;AF;4;Afghanistan;AFN\r\nAGO;AO;24;Angola;AOA\r\nAIA;AI;660;Anguilla;XCD\r\nA" +
            "LA;AX;248;Island Inseln;ISK\r\nALB;AL;8;Albanien;ALL\r\nAND;AD;20;Andorra;EUR\r\nAN" +
            "T;AN;530;Niederländische Antillen;ANG\r\nARE;AE;784;Vereinigte Arabische Emirate;A" +
            "ED\r\nARG;AR;32;Argentinien;ARS\r\nARM;AM;51;Armenien;AMD\r\nASM;AS;16;Amerikanisch" +
            " Samoa;USD\r\nATA;AQ;10;Antarktis;USD\r\nATF;TF;260;Französische Südgebiete;XPF\r" +
            "\nATG;AG;28;Antigua und Barbuda;XCD\r\nAZE;AZ;31;Aserbaidschan;AZM\r\nBDI;BI;108;B" +
            "urundi;BIF\r\nBEN;BJ;204;Benin;XOF\r\nBFA;BF;854;Burkina Faso;XOF\r\nBGD;BD;50;Bang" +
            "ladesch;BDT\r\nBGR;BG;100;Bulgarien;BGN\r\nBHR;BH;48;Bahrain;BHD\r\nBHS;BS;44;Bahama" +
            "s;BSD\r\nBIH;BA;70;Bosnien und Herzegowina;BAM\r\nBLR;BY;112;Weißrussland;BYN\r\nBL" +
            "Z;BZ;84;Belize;BZD\r\nBMU;BM;60;Bermuda;BMD\r\nBOL;BO;68;Bolivien;BOB\r\nBRA;BR;76;B" +
            "rasilien;BRL\r\nBRB;BB;52;Barbados;BBD\r\nBRN;BN;96;Brunei Darussalam;BND\r\nBTN;BT" +
            ";64;Bhutan;BTV\r\nBVT;BV;74;Bouvetinsel;\r\nBWA;BW;72;Botsuana;BWP\r\nCAF;CF;140;Zen" +
            "tralafrikanische Republik;XAF\r\nCAN;CA;124;Kanada;CAD\r\nCCK;CC;166;Kokosinseln;A" +
            "UD\r\nCHL;CL;152;Chile;CLP\r\nCHN;CN;156;China;CNY\r\nCIV;CI;384;Côte d´Ivoire;XOF\r" +
            "\nCMR;CM;120;Kamerun;XAF\r\nCOD;CD;180;Kongo, Dem. Rep.;CDF\r\nCOG;CG;178;Kongo;XAF" +
            "\r\nCOK;CK;184;Cookinseln;NZD\r\nCOL;CO;170;Kolumbien;COP\r\nCOM;KM;174;Komoren;KMF" +
            "\r\nCPV;CV;132;Kap Verde;CVE\r\nCRI;CR;188;Costa Rica;CRC\r\nCUB;CU;192;Kuba;CUP\r\nC" +
            "XR;CX;162;Weihnachtsinsel;AUD\r\nCYM;KY;136;Kaimaninseln;KYD\r\nCYP;CY;196;Zypern;" +
            "EUR\r\nCZE;CZ;203;Tschechische Republik;CZK\r\nDJI;DJ;262;Republik Dschibuti;DJF\r" +
            "\nDMA;DM;212;Dominica;XCD\r\nDNK;DK;208;Dänemark;DKK\r\nDOM;DO;214;Dominikanische R" +
            "epublik;DOP\r\nDZA;DZ;12;Algerien;DZD\r\nECU;EC;218;Ecuador;USD\r\nEGY;EG;818;Ägypte" +
            "n;EGP\r\nERI;ER;232;Eritrea;ERN\r\nESH;EH;732;Westsahara;MAD\r\nEST;EE;233;Estland;" +
            "EEK\r\nETH;ET;231;Äthiopien;ETB\r\nFIN;FI;246;Finnland;EUR\r\nFJI;FJ;242;Fidschi;FJD" +
            "\r\nFLK;FK;238;Falklandinseln;FKP\r\nFRA;FR;250;Frankreich;EUR\r\nFRO;FO;234;Färöer;" +
            "DKK\r\nFSM;FM;583;Mikronesien, Föderierte Staaten von;USD\r\nGAB;GA;266;Gabun;XAF\r\n" +
            "GEO;GE;268;Georgien;GEL\r\nGGY;GG;831;Guernsey;GBP\r\nGHA;GH;288;Ghana;GHC\r\nGIB;GI" +
            ";292;Gibraltar;GIP\r\nGIN;GN;324;Guinea;GNF\r\nGLP;GP;312;Guadeloupe;EUR\r\nGMB;GM;2" +
            "70;Gambia;GMD\r\nGNB;GW;624;Guinea-Bissau;GNF\r\nGNQ;GQ;226;Äquatorialguinea;GNF\r\n" +
            "GRD;GD;308;Grenada;XCD\r\nGRL;GL;304;Grönland;DKK\r\nGTM;GT;320;Guatemala;GTQ\r\nGUF" +
            ";GF;254;Französisch-Guyana;EUR\r\nGUM;GU;316;Guam;USD\r\nGUY;GY;328;Guyana;GYD\r\nHK" +
            "G;HK;344;Hong Kong;HKD\r\nHMD;HM;334;Heard Insel und McDonald Inseln;\r\nHND;HN;340;" +
            "Honduras;HNL\r\nHRV;HR;191;Kroatien;HRK\r\nHTI;HT;332;Haiti;HTG\r\nHUN;HU;348;Ungarn;" +
            "HUF\r\nIDN;ID;360;Indonesien;IDR\r\nIMN;IM;833;Isle of Man;IMP\r\nIND;IN;356;Indien;" +
            "INR\r\nIOT;IO;86;Britische Territorien im Indischen Ozean;USD\r\nIRL;IE;372;Irland;E" +
            "UR\r\nIRN;IR;364;Iran, Islam. Rep.;IRR\r\nIRQ;IQ;368;Irak;IQD\r\nISL;IS;352;Island;ISK" +
            "\r\nISR;IL;376;Israel;ILS\r\nJAM;JM;388;Jamaika;JMD\r\nJEY;JE;832;Jersey;GBP\r\nJOR;JO;4" +
            "00;Jordanien;JOD\r\nJPN;JP;392;Japan;JPY\r\nKAZ;KZ;398;Kasachstan;KZT\r\nKEN;KE;404;Kenia" +
            ";KES\r\nKGZ;KG;417;Kirgisistan;KGS\r\nKHM;KH;116;Kambodscha;KHR\r\nKIR;KI;296;Kiriba" +
            "ti;AUD\r\nKNA;KN;659;St. Kitts und Nevis;XCD\r\nKOR;KR;410;Korea, Rep.;KRW\r\nKWT;KW" +
            ";414;Kuwait;KWD\r\nLAO;LA;418;Laos, Dem. Volksrep.;LAK\r\nLBN;LB;422;Libanon;LBP\r\nLBR" +
            ";LR;430;Liberia;LRD\r\nLBY;LY;434;Libysch-Arabische Dschamahirija;LYD\r\nLCA;LC;662;S" +
            "t. Lucia;XCD\r\nLIE;LI;438;Liechtenstein;CHF\r\nLKA;LK;144;Sri Lanka;LKR\r\nLSO;LS;42" +
            "6;Lesotho;LSL\r\nLTU;LT;440;Litauen;LTL\r\nLUX;LU;442;Luxemburg;EUR\r\nLVA;LV;428;Let" +
            "tland;LVL\r\nMAC;MO;446;Macao;MOP\r\nMAR;MA;504;Marokko;MAD\r\nMCO;MC;492;Monaco;EUR" +
            "\r\nMDA;MD;498;Moldau, Rep.;MDL\r\nMDG;MG;450;Madagaskar;MGF\r\nMDV;MV;462;Malediven;M" +
            "VR\r\nMEX;MX;484;Mexiko;MXN\r\nMHL;MH;584;Marshallinseln;USD\r\nMKD;MK;807;Mazedonien" +
            ", ehemalige jugoslawische Republik;MKD\r\nMLI;ML;466;Mali;XOF\r\nMLT;MT;470;Malta;MT" +
            "L\r\nMMR;MM;104;Myanmar;MMK\r\nMNE;ME;499;Montenegro;YUM\r\nMNG;MN;496;Mongolei;MNT\r" +
            "\nMNP;MP;580;Nördliche Marianen;USD\r\nMOZ;MZ;508;Mosambik;MZM\r\nMRT;MR;478;Mauretani" +
            "en;MRO\r\nMSR;MS;500;Montserrat;XCD\r\nMTQ;MQ;474;Martinique;EUR\r\nMUS;MU;480;Mauri" +
            "tius;MUR\r\nMWI;MW;454;Malawi;MWK\r\nMYS;MY;458;Malaysia;MYR\r\nMYT;YT;175;Mayotte;EU" +
            "R\r\nNAM;NA;516;Namibia;NAD\r\nNCL;NC;540;Neukaledonien;XPF\r\nNER;NE;562;Niger;XOF\r\n" +
            "NFK;NF;574;Norfolk Insel;AUD\r\nNGA;NG;566;Nigeria;NGN\r\nNIC;NI;558;Nicaragua;NIO\r\n" +
            "NIU;NU;570;Niue;NZD\r\nNLD;NL;528;Niederlande;EUR\r\nNOR;NO;578;Norwegen;NOK\r\nNPL;NP" +
            ";524;Nepal;NPR\r\nNRU;NR;520;Nauru;AUD\r\nNZL;NZ;554;Neuseeland;NZD\r\nOMN;OM;512;Oman" +
            ";OMR\r\nPAK;PK;586;Pakistan;PKR\r\nPAN;PA;591;Panama;USD\r\nPCN;PN;612;Pitcairn;NZD" +
            "\r\nPER;PE;604;Peru;PEN\r\nPHL;PH;608;Philippinen;PHP\r\nPLW;PW;585;Palau;USD\r\nPNG;PG" +
            ";598;Papua-Neuguinea;PGK\r\nPOL;PL;616;Polen;PLN\r\nPRI;PR;630;Puerto Rico;USD\r\nPRK;K" +
            "P;408;Korea, Dem. Volksrep.;KPW\r\nPRT;PT;620;Portugal;EUR\r\nPRY;PY;600;Paraguay;PYG" +
            "\r\nPSE;PS;275;Palästinische Gebiete;ILS\r\nPYF;PF;258;Französisch Polynesien;XPF\r\nQAT" +
            ";QA;634;Katar;QAR\r\nREU;RE;638;Réunion;EUR\r\nROU;RO;642;Rumänien;ROL\r\nRUS;RU;643;" +
            "Russische Föderation;RUB\r\nRWA;RW;646;Ruanda;RWF\r\nSAU;SA;682;Saudi-Arabien;SAR\r\nS" +
            "DN;SD;736;Sudan;SDP\r\nSEN;SN;686;Senegal;XOF\r\nSGP;SG;702;Singapur;SGD\r\nSGS;GS;239" +
            ";Südgeorgien und die Südlichen Sandwichinseln;GBP\r\nSHN;SH;654;Saint Helena;SHP\r\nSJ" +
            "M;SJ;744;Svalbard und Jan Mayen;NOK\r\nSLB;SB;90;Salomonen;SBD\r\nSLE;SL;694;Sierra L" +
            "eone;SLL\r\nSLV;SV;222;El Salvador;SVC\r\nSMR;SM;674;San Marino;EUR\r\nSOM;SO;706;Soma" +
            "lia;SOS\r\nSPM;PM;666;Saint Pierre und Miquelon;EUR\r\nSRB;RS;688;Serbien;YUM\r\nSTP;ST" +
            ";678;São Tomé und Príncipe;STD\r\nSUR;SR;740;Suriname;SRG\r\nSVK;SK;703;Slowakei;SKK" +
            "\r\nSVN;SI;705;Slowenien;SIT\r\nSWE;SE;752;Schweden;SEK\r\nSWZ;SZ;748;Swasiland;SZL\r\nS" +
            "YC;SC;690;Seychellen;SCR\r\nSYR;SY;760;Syrien, Arab. Rep.;SYP\r\nTCA;TC;796;Turks- und" +
            " Caicosinseln;USD\r\nTCD;TD;148;Tschad;XAF\r\nTGO;TG;768;Togo;XOF\r\nTHA;TH;764;Thailand" +
            ";THB\r\nTJK;TJ;762;Tadschikistan;TJR\r\nTKL;TK;772;Tokelau;NZD\r\nTKM;TM;795;Turkmenis" +
            "tan;TMM\r\nTLS;TL;626;Timor-Leste;USD\r\nTON;TO;776;Tonga;TOP\r\nTTO;TT;780;Trinidad und" +
            " Tobago;TTD\r\nTUN;TN;788;Tunesien;TND\r\nTUR;TR;792;Türkei;TRL\r\nTUV;TV;798;Tuvalu;" +
            "AUD\r\nTWN;TW;158;Taiwan;TWD\r\nTZA;TZ;834;Tansania, Vereinigte Rep.;TZS\r\nUGA;UG;800;U" +
            "ganda;UGX\r\nUKR;UA;804;Ukraine;UAH\r\nUMI;UM;581;United States Minor Outlying Island" +
            "s;\r\nURY;UY;858;Uruguay;UYU\r\nUZB;UZ;860;Usbekistan;UZS\r\nVAT;VA;336;Heiliger Stuhl;" +
            "EUR\r\nVCT;VC;670;St. Vincent und die Grenadinen;XCD\r\nVEN;VE;862;Venezuela;VEB\r\nVGB" +
            ";VG;92;Britische Jungferninseln;USD\r\nVIR;VI;850;Amerikanische Jungferninseln;USD" +
            "\r\nVNM;VN;704;Vietnam;VND\r\nVUT;VU;548;Vanuatu;VUV\r\nWLF;WF;876;Wallis und Futuna;XPF" +
            "\r\nWSM;WS;882;Samoa;WST\r\nYEM;YE;887;Jemen;YER\r\nZAF;ZA;710;Südafrika;ZAR\r\nZMB;ZM;8" +
            "94;Sambia;ZMK\r\nZWE;ZW;716;Simbabwe;ZWD")]
        public string CountryCodes {
            get {
                return ((string)(this["CountryCodes"]));
            }
        }
    }
}
