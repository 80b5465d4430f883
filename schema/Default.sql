-- Schema of a company database (data store Default): the tables and columns that the code's SQL
-- and cursors use, typed from their parameter definitions and result readers. SQLite DDL.
-- Dates are text 'yyyy-MM-dd HH:mm:ss'; the empty date is '1753-01-01 00:00:00'.
-- Text compares as SQL Server's case-insensitive collation did (COLLATE NOCASE).

CREATE TABLE Funciona (
	FunId INTEGER NOT NULL PRIMARY KEY,
	FunApeNom NCHAR(35) COLLATE NOCASE,
	FunNomApe NCHAR(35) COLLATE NOCASE,
	FunActEgr NCHAR(1) COLLATE NOCASE,
	FunUsaAG SMALLINT,
	FunUsuUpn NVARCHAR(100) COLLATE NOCASE,
	FunPwdAG VARCHAR(512),
	FunPwdAgAu VARCHAR(512),
	FunPwdFech DATE,
	FunCamCon NCHAR(1) COLLATE NOCASE,
	FunFecUltA DATE,
	FunFicto NCHAR(1) COLLATE NOCASE,
	FunDocumNr NCHAR(15) COLLATE NOCASE,
	FunEmail VARCHAR COLLATE NOCASE,
	FunEmailIn VARCHAR COLLATE NOCASE,
	GHId NCHAR(10) COLLATE NOCASE,
	FunSModCro SMALLINT,
	FunOrdPMov SMALLINT,
	FunApe1 NCHAR(20) COLLATE NOCASE,
	FunNom1 NCHAR(20) COLLATE NOCASE,
	FunSModMar SMALLINT,
	FunApe2 NCHAR(20) COLLATE NOCASE,
	FunNom2 NCHAR(20) COLLATE NOCASE
);

-- Password history of an employee.
CREATE TABLE FunSegAg (
	FunId INTEGER NOT NULL,
	PwdAgFun VARCHAR(512) NOT NULL,
	PwdFecha DATETIME,
	PRIMARY KEY (FunId, PwdAgFun)
);

CREATE TABLE FunAtrVa (
	FunId INTEGER NOT NULL,
	FunAL SMALLINT NOT NULL,
	FunAId SMALLINT NOT NULL,
	FunAValor NCHAR(200) COLLATE NOCASE,
	FunAValF DATE,
	FunAValN NUMERIC(18,5),
	PRIMARY KEY (FunId, FunAL, FunAId)
);

CREATE TABLE Supervi1 (
	SupFunId INTEGER NOT NULL,
	SupFunAId SMALLINT NOT NULL,
	SupA NVARCHAR(200) NOT NULL COLLATE NOCASE,
	PRIMARY KEY (SupFunId, SupFunAId, SupA)
);

CREATE TABLE TellavioFuncionarios (
	FunId INTEGER NOT NULL PRIMARY KEY,
	FunDocumNr NCHAR(10) COLLATE NOCASE,
	FunUsuLDAP NCHAR(10) COLLATE NOCASE,
	FunActEgr NCHAR(10) COLLATE NOCASE,
	FunUsaAG SMALLINT,
	FunEmail VARCHAR COLLATE NOCASE
);

CREATE TABLE TellavioFunFics (
	FunId INTEGER NOT NULL PRIMARY KEY,
	FunFecUltA DATE
);

CREATE TABLE Parametr (
	ParTabla NCHAR(10) NOT NULL COLLATE NOCASE,
	ParParamet NCHAR(10) NOT NULL COLLATE NOCASE,
	ParIndice SMALLINT NOT NULL,
	ParValorNu NUMERIC(18,5),
	ParValorCa NCHAR(100) COLLATE NOCASE,
	ParValorFe DATE,
	ParBinario BLOB,
	PRIMARY KEY (ParTabla, ParParamet, ParIndice)
);

-- Two-step authentication key of an employee; TotpId is an identity.
CREATE TABLE TotpFunc (
	TotpId INTEGER PRIMARY KEY,
	TotpFunId INTEGER NOT NULL,
	TotpKey NVARCHAR(256),
	TotpFchCre DATETIME,
	TotpFchVen DATETIME,
	TotpFchUpd DATETIME
);

CREATE TABLE Auditori (
	AudCorrela NUMERIC(13,0) NOT NULL,
	AudLinea SMALLINT NOT NULL,
	AudFecha DATE,
	AudHora NCHAR(8),
	UsuNombre NCHAR(20) COLLATE NOCASE,
	TarCodigo SMALLINT,
	AudDescrip NCHAR(200) COLLATE NOCASE,
	AudFunId INTEGER,
	PRIMARY KEY (AudCorrela, AudLinea)
);

CREATE TABLE TipoMsj (
	TMCod NVARCHAR(7) NOT NULL PRIMARY KEY COLLATE NOCASE,
	TMDesc NCHAR(50) COLLATE NOCASE,
	TMFecCaduc DATE,
	TMExcSuper NCHAR(1) COLLATE NOCASE
);

-- Messages between employees and supervisors; MenId is an identity.
CREATE TABLE Mensaje (
	MenId INTEGER PRIMARY KEY,
	MenFecH DATETIME,
	TMCod NVARCHAR(7) COLLATE NOCASE,
	MenPregunt NVARCHAR(400) COLLATE NOCASE,
	FunId INTEGER,
	MenFecHLei DATETIME,
	MenRespues NVARCHAR(400) COLLATE NOCASE,
	UsuNombre NCHAR(20) COLLATE NOCASE,
	MenFecHRes DATETIME
);

-- Company settings (one row).
CREATE TABLE Configur (
	CfId SMALLINT NOT NULL PRIMARY KEY,
	CfBPS NCHAR(15),
	CfCIUU NCHAR(10),
	CfDigContr NCHAR(1),
	CfEmpresa NCHAR(50) COLLATE NOCASE,
	CfFchCierr DATE,
	CfRedE NUMERIC(10,2),
	CfRedLicen NUMERIC(10,2),
	CfRedLinea NUMERIC(10,2),
	CfRedN NUMERIC(10,2),
	CfRedRCon SMALLINT,
	CfRUC NCHAR(15),
	CfCopiasAu NCHAR(1)
);

-- Shift groups.
CREATE TABLE GruposHo (
	GHId NCHAR(10) NOT NULL PRIMARY KEY COLLATE NOCASE,
	GHDesc NCHAR(20) COLLATE NOCASE
);

-- Payroll movements (salary advances among them).
CREATE TABLE Movimien (
	MovId INTEGER NOT NULL PRIMARY KEY,
	MovTLId NCHAR(1) COLLATE NOCASE,
	MovTipo NCHAR(1) COLLATE NOCASE,
	ConId SMALLINT,
	MovFunId INTEGER,
	MovCant NUMERIC(13,4),
	MovUnit NUMERIC(14,4),
	MovImp NUMERIC(13,4),
	MovCCId NCHAR(20) COLLATE NOCASE,
	MovCarId SMALLINT,
	MovRepetic SMALLINT,
	MovFch DATE,
	MovFunAL SMALLINT,
	MovLiquida NCHAR(20) COLLATE NOCASE,
	MovFechaRe DATE,
	MovDescRef NCHAR(40) COLLATE NOCASE,
	MovDetalle NCHAR(40) COLLATE NOCASE,
	MovFchMov DATE,
	FPId NCHAR(8) COLLATE NOCASE,
	FPRef NCHAR(15) COLLATE NOCASE,
	MovLinId SMALLINT,
	MPId NCHAR(1) COLLATE NOCASE,
	MovFunId2 INTEGER,
	MovRefAuxi NCHAR(15) COLLATE NOCASE,
	MovFchHast DATE,
	MovUnit2 NUMERIC(13,4),
	MovWSRef NVARCHAR(40) COLLATE NOCASE
);

-- Timetables (HorMarca) and day schedules (Cronogra: CroFunId 0 = the shift group's row, else the
-- employee's own); the employee's shift group is Funciona.GHId.
CREATE TABLE HorMarca (
	HMId SMALLINT NOT NULL PRIMARY KEY,
	HMDesc NCHAR(20) COLLATE NOCASE,
	HMInactivo SMALLINT, HMDNDuraci NUMERIC(5,2), HMDPDuraci NUMERIC(5,2), HMDPMinimo NUMERIC(5,2),
	HMHsExtMin NUMERIC(5,2), HMTolDesPa NUMERIC(5,2), HMUnidadCo NUMERIC(5,2), HMRedondeo SMALLINT,
	HMHUnComHE NUMERIC(5,2), HMRedHExt SMALLINT, HMHUnComHN NUMERIC(5,2), HMRedHENoc SMALLINT,
	HMHUnComFa NUMERIC(5,2), HMRedHFalt SMALLINT, HMHUnComNo NUMERIC(5,2), HMRedHNoc SMALLINT,
	HMHUnComTa NUMERIC(5,2), HMRedHTard SMALLINT, HMRedApliD SMALLINT, HMHsExtAnt NCHAR(1) COLLATE NOCASE,
	HMHRRedond SMALLINT, HMHRAjuste NUMERIC(5,2), HMUnConDPT NUMERIC(5,2), HMRedDPT SMALLINT,
	HMUnComHDE NUMERIC(5,2), HMRedHDE SMALLINT, HMConDiaFa SMALLINT, HMConHsFal SMALLINT,
	HMCantHsDi NUMERIC(5,2), HMConHENoc SMALLINT, HMConHExtr SMALLINT, HMConHNoc SMALLINT,
	HMConHNor SMALLINT, HMConJorna SMALLINT, HMFinHNoc NUMERIC(5,2), HMIniHNoc NUMERIC(5,2),
	HMTolEntra NUMERIC(5,2), HMTolSalid NUMERIC(5,2), HMIgMarInt NUMERIC(5,2), HMHsExtCum SMALLINT,
	HMHIng1 NUMERIC(5,2), HMHSal1 NUMERIC(5,2), HMHIng2 NUMERIC(5,2), HMHSal2 NUMERIC(5,2),
	HMHsExtras NUMERIC(5,2), HMMinHNoc NUMERIC(5,2), HMNocCompl SMALLINT,
	HMFormula SMALLINT, HMConCLT SMALLINT, HMConMLT SMALLINT, HMConDPT SMALLINT, HMConHDE SMALLINT,
	HMConOmisi SMALLINT,
	HMConDFH SMALLINT,
	HMReqSupN BIT,
	HMReqSupHE BIT,
	HMReqSupNo BIT,
	HMReqSupHN BIT,
	HMReqSupJo BIT,
	HMReqSupDF BIT,
	HMReqSupHF BIT,
	HMReqSupCL BIT,
	HMReqSupHL BIT,
	HMReqSupDP BIT,
	HMReqSupHD BIT,
	HMReqSupCO BIT,
	HMReqSupCM BIT
);

CREATE TABLE Cronogra (
	CroFecha DATE NOT NULL,
	CroGHId NCHAR(10) NOT NULL COLLATE NOCASE,
	CroFunId INTEGER NOT NULL,
	CroNroJorn SMALLINT NOT NULL,
	HMId SMALLINT,
	CroHIng1 NUMERIC(5,2), CroHSal1 NUMERIC(5,2), CroHIng2 NUMERIC(5,2), CroHSal2 NUMERIC(5,2),
	CroHsExtra NUMERIC(5,2),
	CroCCId NCHAR(12) COLLATE NOCASE,
	CroObserva NVARCHAR(200) COLLATE NOCASE,
	TipoObsCod NCHAR(3) COLLATE NOCASE,
	CroPLiCorr NUMERIC(10,0),
	PRIMARY KEY (CroFecha, CroGHId, CroFunId, CroNroJorn)
);

-- Time-clock marks of a day and work shift (times hh.mm).
CREATE TABLE Marcas (
	FunId INTEGER NOT NULL,
	MarFecha DATETIME NOT NULL,
	MarNroJorn SMALLINT NOT NULL,
	MarHIng1 NUMERIC(5,2),
	MarHSal1 NUMERIC(5,2),
	MarHIng2 NUMERIC(5,2),
	MarHSal2 NUMERIC(5,2),
	MMarcas VARCHAR COLLATE NOCASE,
	MarObs2 NVARCHAR(200) COLLATE NOCASE,
	MarHIng1Im NUMERIC(5,2),
	MarHSal1Im NUMERIC(5,2),
	MarHIng2Im NUMERIC(5,2),
	MarHSal2Im NUMERIC(5,2),
	MarOmision SMALLINT,
	MarDFH SMALLINT,
	PRIMARY KEY (FunId, MarFecha, MarNroJorn)
);

-- The tables under the names vistaprevia's SQL (017) gives them.
CREATE TABLE Supervi (
	SupFunId INTEGER NOT NULL,
	SupFunAId SMALLINT NOT NULL,
	SupA NCHAR(3) NOT NULL COLLATE NOCASE,
	PRIMARY KEY (SupFunId, SupFunAId, SupA)
);

CREATE TABLE Funcionario (
	FunId INTEGER NOT NULL,
	FunAL SMALLINT NOT NULL,
	GHId NCHAR(3) COLLATE NOCASE,
	FunApeNom VARCHAR COLLATE NOCASE,
	FunMenJor VARCHAR COLLATE NOCASE,
	FunFecReco DATE,
	FunFecBaja DATE,
	TraId SMALLINT,
	PRIMARY KEY (FunId, FunAL)
);

CREATE TABLE Marca (
	FunId INTEGER NOT NULL,
	MarFecha DATETIME NOT NULL,
	MarNroJorn SMALLINT NOT NULL,
	MarHIng1 NUMERIC(5,2),
	MarHSal1 NUMERIC(5,2),
	MarHIng2 NUMERIC(5,2),
	MarHSal2 NUMERIC(5,2),
	MMarcas VARCHAR COLLATE NOCASE,
	MarMovGenerado NCHAR(1) COLLATE NOCASE,
	PRIMARY KEY (FunId, MarFecha, MarNroJorn)
);

CREATE TABLE HorMarcas (
	HMId SMALLINT NOT NULL PRIMARY KEY,
	HMFormula SMALLINT,
	HMConHNor SMALLINT,
	HMConHExtr SMALLINT,
	HMConHNoc SMALLINT,
	HMConHENoc SMALLINT,
	HMConJorna SMALLINT,
	HMConDiaFa SMALLINT,
	HMConHsFal SMALLINT,
	HMConCLT SMALLINT,
	HMConMLT SMALLINT
);

-- An employee's positions (alta FunAL: the position FunCarId, work type, collection place and
-- premises), with their twelve amounts FunImp1..12; the open one has no FunFecBaja. FunFecIngr: when it
-- began; CalFerId: its holiday calendar (CalFer, its days in CalFer1); DiLId its day scale, FunHrsDiar its
-- hours a day, FunMenJor monthly (M) or daily (J) pay, FunDiasTra its working days a month (0: parameter
-- DTrabajo of its pay).
CREATE TABLE IF NOT EXISTS CargosFu (
	FunId INTEGER NOT NULL,
	FunAL SMALLINT NOT NULL,
	FunFecReco DATE,
	FunFecIngr DATE,
	CalFerId NVARCHAR(1) COLLATE NOCASE,
	DiLId SMALLINT,
	FunHrsDiar NUMERIC(5,2),
	FunMenJor NCHAR(1) COLLATE NOCASE,
	FunDiasTra SMALLINT,
	FunPTCobra NCHAR(3) COLLATE NOCASE,
	FunImp1 NUMERIC(12,2), FunImp2 NUMERIC(12,2), FunImp3 NUMERIC(12,2), FunImp4 NUMERIC(12,2),
	FunImp5 NUMERIC(12,2), FunImp6 NUMERIC(12,2), FunImp7 NUMERIC(12,2), FunImp8 NUMERIC(12,2),
	FunImp9 NUMERIC(12,2), FunImp10 NUMERIC(12,2), FunImp11 NUMERIC(12,2), FunImp12 NUMERIC(12,2),
	FunFecBaja DATE,
	FunCarId SMALLINT, TraId SMALLINT, CobId SMALLINT, LocId SMALLINT,
	PRIMARY KEY (FunId, FunAL)
);

-- The cost centres of an employee's position (selevaluados' cost-centre filter).
CREATE TABLE IF NOT EXISTS CargosF1 (
	FunId INTEGER NOT NULL,
	FunAL SMALLINT NOT NULL,
	FunCCId NCHAR(12) NOT NULL COLLATE NOCASE,
	PRIMARY KEY (FunId, FunAL, FunCCId)
);

-- Payroll concepts (pgetcondesc, which vistaprevia calls for its column captions).
CREATE TABLE IF NOT EXISTS Concept (
	ConId SMALLINT NOT NULL PRIMARY KEY,
	ConDesc NCHAR(24) COLLATE NOCASE
);

-- Holiday calendars (CalFer) and their holidays: one row per calendar and holiday date (pesferiado).
CREATE TABLE IF NOT EXISTS CalFer (
	CalFerId NVARCHAR(1) NOT NULL PRIMARY KEY COLLATE NOCASE,
	CalFerDsc NCHAR(30) COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS CalFer1 (
	CalFerId NVARCHAR(1) NOT NULL COLLATE NOCASE,
	CalFerFch DATE NOT NULL,
	CalFchDesc NCHAR(30) COLLATE NOCASE,
	PRIMARY KEY (CalFerId, CalFerFch)
);

-- Positions (pgetcardesc1).
CREATE TABLE IF NOT EXISTS Cargos (
	CarId SMALLINT NOT NULL PRIMARY KEY,
	CarDesc1 NVARCHAR(100) COLLATE NOCASE
);

-- Whether a concept grade of an evaluation needs a written foundation (pgetconefund).
CREATE TABLE IF NOT EXISTS TELLAVIO_ConEvaResultado (
	ConEId SMALLINT NOT NULL,
	ConEId1 SMALLINT NOT NULL,
	ConEFund SMALLINT,
	PRIMARY KEY (ConEId, ConEId1)
);

-- Cost centres (pgetdesccosto; crogrupo's grid).
CREATE TABLE IF NOT EXISTS CentroCo (
	CCId NCHAR(12) NOT NULL PRIMARY KEY COLLATE NOCASE,
	CCDesc NCHAR(30) COLLATE NOCASE
);

-- Types of observation a schedule slot (Cronogra.TipoObsCod) may carry; TipoObsIna 1 = inactive.
CREATE TABLE IF NOT EXISTS TiposObs (
	TipoObsCod NCHAR(3) NOT NULL PRIMARY KEY COLLATE NOCASE,
	TipoObsDet NCHAR(40) COLLATE NOCASE,
	TipoObsIna SMALLINT
);

-- Employee attributes (their values per employee in FunAtrVa; the one that groups employees into
-- shifts is parameter MARCAS/FunAId) and the described values of an attribute.
CREATE TABLE IF NOT EXISTS FunAtrib (
	FunAId SMALLINT NOT NULL PRIMARY KEY,
	FunADescri NCHAR(30) COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS AtrCodig (
	FunAId SMALLINT NOT NULL,
	AtrCCod NCHAR(200) NOT NULL COLLATE NOCASE,
	AtrCDes NCHAR(40) COLLATE NOCASE,
	PRIMARY KEY (FunAId, AtrCCod)
);

-- Payroll runs (pleeultliq reads the last one) and their types.
CREATE TABLE IF NOT EXISTS HisLiqui (
	HLCorLiq INTEGER NOT NULL PRIMARY KEY,
	HLTLId NCHAR(1) COLLATE NOCASE,
	HLFch DATE,
	HLDesc NCHAR(30) COLLATE NOCASE,
	HLCoti NUMERIC(10,4),
	HLPendiente NCHAR(1) COLLATE NOCASE,
	HLFecPago DATE,
	HLFchRe DATE
);

CREATE TABLE IF NOT EXISTS TiposLiq (
	TLId NCHAR(1) NOT NULL PRIMARY KEY COLLATE NOCASE,
	TLDesc NCHAR(30) COLLATE NOCASE
);

-- Leave types: TLicTipo "LA" is the annual leave; TLicPermFu / TLicPermSu what the employee / the
-- supervisor may do with the type ("M" add, change and delete); TLicReqAce "S" when its leaves need
-- acceptance; TLicCantMa its most days; TLicCantDi whether its pending days are counted.
CREATE TABLE IF NOT EXISTS TiposLic (
	TLicId NCHAR(5) NOT NULL PRIMARY KEY COLLATE NOCASE,
	TLicDes NCHAR(30) COLLATE NOCASE,
	TLicTipo NCHAR(2) COLLATE NOCASE,
	TLicAbrevi NCHAR(3) COLLATE NOCASE,
	TLicPermFu NCHAR(1) COLLATE NOCASE,
	TLicPermSu NCHAR(1) COLLATE NOCASE,
	TLicReqAce NCHAR(1) COLLATE NOCASE,
	TLicCantMa SMALLINT,
	TLicCantDi BIT
);

-- Leave plans: an employee's leaves (PLiCorrel numbers them), each of a type, with its days and dates,
-- state (N none, SO requested, CO confirmed, LI settled, SU suspended), acceptance (S/N), the
-- employee's and the supervisor's remarks, the year it counts for (PLiAnioGoz), days set by hand
-- (PLiCantDia, 0 none) and when it was requested (PLiFecModi).
CREATE TABLE IF NOT EXISTS PlanLice (
	FunId INTEGER NOT NULL,
	FunAL SMALLINT NOT NULL,
	PLiCorrel NUMERIC(10,0) NOT NULL,
	TLicId NCHAR(5) COLLATE NOCASE,
	PLiDias INTEGER,
	PLiFecInic DATE,
	PLiFecFin DATE,
	PLiFecRein DATE,
	PLiEstado NCHAR(2) COLLATE NOCASE,
	PLiAceptad NCHAR(1) COLLATE NOCASE,
	PLiObsFun NVARCHAR(200) COLLATE NOCASE,
	PLiObsSupe NVARCHAR(200) COLLATE NOCASE,
	PLiAnioGoz SMALLINT,
	PLiCantDia SMALLINT,
	PLiFecModi DATETIME,
	PRIMARY KEY (FunId, FunAL, PLiCorrel)
);

-- Evaluations (transaction evaluacio): periods evaluated (EvFecIni/Fin), of entering results
-- (EvIngIni/Fin), of the self-evaluation (EvAutEDFec/EHFec), of the evaluee's observations
-- (EvFecIngDO/HO), of the commitments (EvCNFecIni/Fin) and of the follow-up (EvSegFecIn/Fi);
-- method (EvMetodo 1 objectives, 2 competencies); what the form includes; the divisor of the
-- nominations quota (EvCantMaxP: one nominee every EvCantMaxP evaluees) and the global scale EEGId.
-- EvId is an identity.
CREATE TABLE IF NOT EXISTS Evaluaci (
	EvId INTEGER PRIMARY KEY,
	EvNom NCHAR(60) COLLATE NOCASE,
	EvDesc NVARCHAR(500) COLLATE NOCASE,
	EvFecIni DATE,
	EvFecFin DATE,
	EvIngIni DATE,
	EvIngFin DATE,
	EvMetodo SMALLINT,
	EvPublicar BIT,
	EvIncObser SMALLINT,
	EvIncPunto SMALLINT,
	EvIncRecom SMALLINT,
	EvCantMaxP SMALLINT,
	EvObsEvalu SMALLINT,
	EvFecIngDO DATE,
	EvFecIngHO DATE,
	EvAutEDFec DATE,
	EvAutEHFec DATE,
	EEGId SMALLINT,
	EvComentar BIT,
	EvJuicioGl BIT,
	EvFunExcel BIT,
	EvCNFecIni DATE,
	EvCNFecFin DATE,
	EvIncSegui SMALLINT,
	EvSegFecIn DATE,
	EvSegFecFi DATE,
	EvPostular BIT
);

-- The people evaluated in an evaluation (EvOFunId in position EvOCarId), each by one evaluator
-- (EvRFunId), with an optional co-evaluator (EVCFunId), the form's texts, the score (EvCalifAEv:
-- -2 not evaluated, -1 incomplete, else the absolute score; EvCalifREv its percentage), the
-- nomination (EvPostulad 1) and the global grade EEGId1 (lgeevaluado).
CREATE TABLE IF NOT EXISTS Evaluado (
	EvId INTEGER NOT NULL,
	EvOFunId INTEGER NOT NULL,
	EvOCarId SMALLINT NOT NULL,
	EvRFunId INTEGER NOT NULL,
	EVCFunId INTEGER,
	EvFec DATE,
	EvRObs NVARCHAR(2000) COLLATE NOCASE,
	EvOObs NVARCHAR(2000) COLLATE NOCASE,
	EvPuntFuer NVARCHAR(2000) COLLATE NOCASE,
	EvPuntDebi NVARCHAR(2000) COLLATE NOCASE,
	EvRecomend NVARCHAR(2000) COLLATE NOCASE,
	EvFundExc NVARCHAR(2000) COLLATE NOCASE,
	EvCalifREv SMALLINT,
	EvCalifAEv NUMERIC(7,2),
	EvPostulad SMALLINT,
	EvPostFund NVARCHAR(2000) COLLATE NOCASE,
	EEGId1 SMALLINT,
	EvUltFecMo DATETIME,
	EvJuiGloba NVARCHAR(2000) COLLATE NOCASE,
	EvFunPubli BIT,
	EvPermEdic NCHAR(1) COLLATE NOCASE,
	EvFeedback SMALLINT,
	EvObsPostu NVARCHAR(2000) COLLATE NOCASE,
	PRIMARY KEY (EvId, EvOFunId, EvOCarId, EvRFunId)
);

-- An evaluee's grade (EvResul: the grade CoEId1 chosen) and comment in a competency (lgeevresulc).
CREATE TABLE IF NOT EXISTS EvResulC (
	EvId INTEGER NOT NULL,
	EvOFunId INTEGER NOT NULL,
	EvOCarId SMALLINT NOT NULL,
	EvRFunId INTEGER NOT NULL,
	CoCId INTEGER NOT NULL,
	EvResul NUMERIC(4,1),
	EvIngComen NVARCHAR(1000) COLLATE NOCASE,
	PRIMARY KEY (EvId, EvOFunId, EvOCarId, EvRFunId, CoCId)
);

-- An evaluee's concept (EvConEId1 of the competency's concept scale, 0 none) in each conduct
-- (EvRCId) of a conducts competency, with the competency's comment (lgeevrescnd).
CREATE TABLE IF NOT EXISTS EvResCnd (
	EvId INTEGER NOT NULL,
	EvOFunId INTEGER NOT NULL,
	EvOCarId SMALLINT NOT NULL,
	EvRFunId INTEGER NOT NULL,
	CoCId INTEGER NOT NULL,
	EvRCId SMALLINT NOT NULL,
	EvConEId1 SMALLINT,
	EvIngComen NVARCHAR(1000) COLLATE NOCASE,
	PRIMARY KEY (EvId, EvOFunId, EvOCarId, EvRFunId, CoCId, EvRCId)
);

-- An evaluee's objectives (impevobjetivos) with their weight (EvObPond, %), compliance scale
-- (EsCOId), compliance reached (EvObCump, %; null until entered), the level of the scale it
-- reaches (EvObRes) and observations (lgeevobjres).
CREATE TABLE IF NOT EXISTS EvObjRes (
	EvId INTEGER NOT NULL,
	EvOFunId INTEGER NOT NULL,
	EvOCarId SMALLINT NOT NULL,
	EvRFunId INTEGER NOT NULL,
	EvObId SMALLINT NOT NULL,
	EvObNom NVARCHAR(100) COLLATE NOCASE,
	EvObDesc NVARCHAR(1000) COLLATE NOCASE,
	EsCOId SMALLINT,
	EvObPond SMALLINT,
	EvObCump SMALLINT,
	EvObRes SMALLINT,
	EvObObs NVARCHAR(1000) COLLATE NOCASE,
	PRIMARY KEY (EvId, EvOFunId, EvOCarId, EvRFunId, EvObId)
);

-- Compliance scales of the objectives and their levels (EsCoVId), each covering the compliance
-- from EsCoVPorD to EsCoVPorH %.
CREATE TABLE IF NOT EXISTS EsCumObj (
	EsCOId SMALLINT NOT NULL PRIMARY KEY,
	EsCONom NCHAR(40) COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS EsCumOb1 (
	EsCOId SMALLINT NOT NULL,
	EsCoVId SMALLINT NOT NULL,
	EsCoVAcl NVARCHAR(200) COLLATE NOCASE,
	EsCoVPorD SMALLINT,
	EsCoVPorH SMALLINT,
	PRIMARY KEY (EsCOId, EsCoVId)
);

-- Competencies: the dictionary (CoCCompTip 1 graded on the scale CoEId, 2 conducts rated with
-- the concept scale ConEId), the grades or conducts of each (CoDicci1), the levels of each scale
-- (CoEscal1; CoENA 'S' not applicable) and the competencies of a position in force from
-- CoCaFecVig, in order, with the grade required (CoCaReq, 0 none).
CREATE TABLE IF NOT EXISTS CoDiccio (
	CoCId INTEGER NOT NULL PRIMARY KEY,
	CoCNom NCHAR(50) COLLATE NOCASE,
	CoCDes NVARCHAR(2000) COLLATE NOCASE,
	CoEId SMALLINT,
	CoCCompTip SMALLINT,
	ConEId SMALLINT
);

CREATE TABLE IF NOT EXISTS CoDicci1 (
	CoCId INTEGER NOT NULL,
	CoEId1 SMALLINT NOT NULL,
	CoCGDes NVARCHAR(2000) COLLATE NOCASE,
	PRIMARY KEY (CoCId, CoEId1)
);

CREATE TABLE IF NOT EXISTS CoEscal1 (
	CoEId SMALLINT NOT NULL,
	CoEId1 SMALLINT NOT NULL,
	CoEGrado NCHAR(10) COLLATE NOCASE,
	CoENA NCHAR(1) COLLATE NOCASE,
	PRIMARY KEY (CoEId, CoEId1)
);

CREATE TABLE IF NOT EXISTS CoCargo (
	CarId SMALLINT NOT NULL,
	CoCaFecVig DATE NOT NULL,
	CoCId INTEGER NOT NULL,
	CoCaOrden SMALLINT,
	CoCaReq NUMERIC(4,1),
	PRIMARY KEY (CarId, CoCaFecVig, CoCId)
);

-- The extended evaluation form's own competency tables (resulevalext), keyed by position (CarId) and
-- ConCarId: the global grades of a position (TELLAVIO_EAEDG), its competencies in force from
-- CoCaFecVig, in order, with the concept scale of the conducts (TELLAVIO_AEDG_COMPETENCIA), the
-- competencies (TELLAVIO_COMPETENCIA; CoCCompTip 1 graded, 2 conducts) and the grades or conducts of
-- each competency of a position with their scale levels (TELLAVIO_COMPETENCIA_ESCALAS).
CREATE TABLE IF NOT EXISTS TELLAVIO_EAEDG (
	CarId SMALLINT NOT NULL,
	ConCarId SMALLINT NOT NULL,
	EEGId SMALLINT NOT NULL,
	EEGId1 SMALLINT NOT NULL,
	EEGPostula SMALLINT,
	PRIMARY KEY (CarId, ConCarId, EEGId, EEGId1)
);

CREATE TABLE IF NOT EXISTS TELLAVIO_AEDG_COMPETENCIA (
	CarId SMALLINT NOT NULL,
	CoCaFecVig DATE NOT NULL,
	ConCarId SMALLINT NOT NULL,
	CoCId INTEGER NOT NULL,
	ConEId SMALLINT,
	CoCaOrden SMALLINT,
	PRIMARY KEY (CarId, CoCaFecVig, ConCarId, CoCId)
);

CREATE TABLE IF NOT EXISTS TELLAVIO_COMPETENCIA (
	CoCId INTEGER NOT NULL PRIMARY KEY,
	CoCNom NCHAR(40) COLLATE NOCASE,
	CoCDes NVARCHAR(100) COLLATE NOCASE,
	CoCCompTip SMALLINT
);

CREATE TABLE IF NOT EXISTS TELLAVIO_COMPETENCIA_ESCALAS (
	CarId SMALLINT NOT NULL,
	CoCaFecVig DATE NOT NULL,
	CoCId INTEGER NOT NULL,
	CoEId SMALLINT,
	CoEId1 SMALLINT NOT NULL,
	CoEGrado NCHAR(10) COLLATE NOCASE,
	CoENA NCHAR(30) COLLATE NOCASE,
	CoCGDes NVARCHAR(5000) COLLATE NOCASE,
	PRIMARY KEY (CarId, CoCaFecVig, CoCId, CoEId1)
);

-- Concept scales of the conducts: each concept (ConEId1) with its grade, clarification and points.
CREATE TABLE IF NOT EXISTS TELLAVIO_CONEVAL (
	ConEId SMALLINT NOT NULL,
	ConEId1 SMALLINT NOT NULL,
	ConEPuntaj SMALLINT,
	ConEAclara NVARCHAR(200) COLLATE NOCASE,
	ConEGrado NCHAR(10) COLLATE NOCASE,
	PRIMARY KEY (ConEId, ConEId1)
);

-- Global grade scales of the evaluations (Evaluaci.EEGId): each grade (EEGId1) with its text and
-- whether it allows a nomination (EEGPostula 1) (resulevalext).
CREATE TABLE IF NOT EXISTS TELLAVIO_ESCALACALIFGLOBAL (
	EEGId SMALLINT NOT NULL,
	EEGId1 SMALLINT NOT NULL,
	EEGDesc NCHAR(40) COLLATE NOCASE,
	EEGPostula SMALLINT,
	PRIMARY KEY (EEGId, EEGId1)
);

-- Work types, collection places and premises of the employees (pgettradesc, pgetdeslugcobro,
-- pgetdeslocal).
CREATE TABLE IF NOT EXISTS Trabajos (
	TraId SMALLINT NOT NULL PRIMARY KEY,
	TraDesc NCHAR(30) COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS LugCobro (
	CobId SMALLINT NOT NULL PRIMARY KEY,
	CobDesc NCHAR(30) COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS Locales (
	LocId SMALLINT NOT NULL PRIMARY KEY,
	LocDesc NCHAR(30) COLLATE NOCASE
);

-- Global evaluation scales ("Escalas de evaluación global"), the list of Evaluaci.EEGId (evaluacio).
CREATE TABLE IF NOT EXISTS EscEvGlo (
	EEGId SMALLINT NOT NULL PRIMARY KEY,
	EEGNom NCHAR(40) COLLATE NOCASE
);
