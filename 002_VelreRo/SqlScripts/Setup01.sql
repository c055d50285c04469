create table Months
(
	[No] int not null,
	Description nvarchar (50) null,
	constraint PK_Months primary key ([No])
)

go

create table AccAnlDtTypes
(
	Id dtId identity (1, 1) not null,
	Description nvarchar (255) null,
	constraint PK_AccAnlDtTypes primary key (Id)
)

go

create table AccAnlDtGroups
(
	Id dtId identity (1, 1) not null,
	Description nvarchar (255) null,
	SgnCondition int null,
	constraint PK_AccAnlDtGroups primary key (Id)
)

go

create table AccAnlDtTypeGroups
(
	Id dtId identity (1, 1) not null,
	AccAnlDtTypeId dtId not null,
	AccAnlDtGroupId dtId not null,
	constraint PK_AccAnlDtTypeGroups primary key (Id)
)

go

create table AdtConclusions
(
	Id dtId identity (1, 1) not null,
	[No] int null,
	Description nvarchar (max) null,
	Comment nvarchar (max) null,
	constraint PK_AdtConclusions primary key (Id)
)

go

create table DocGroups
(
	Id dtId identity (1, 1) not null,
	ParentId dtId null,
	[No] int null,
	Description nvarchar (max) null,
	constraint PK_DocGroups primary key (Id)
)

go

create table Documents
(
	Id dtId identity (1, 1) not null,
	DocGroupId dtId null,
	[No] int null,
	DocCode nvarchar (50) null,
	Description nvarchar (max) null,
	CntDescription nvarchar (max) null,
	WebFrmFlName nvarchar (255) null,
	IsExternal dtBoolean null,
	HasRsrRmr dtBoolean null,
	RsrRmrAdtConclusion nvarchar (max) null,
	RsrRmrAdtReport nvarchar (max) null,
	RsrRmrLtrDirection nvarchar (max) null,
	Comment nvarchar (max) null,
	Conclusion nvarchar (max) null,
	constraint PK_Documents primary key (Id)
)

go

create table CnsDtTypes
(
	Id dtId identity (1, 1) not null,
	Description nvarchar (255) null,
	constraint PK_CnsDtTypes primary key (Id)
)

go

create table CnsDtLines
(
	Id dtId identity (1, 1) not null,
	CnsDtTypeId dtId null,
	[Date] dtDtTime null,
	NoTitle nvarchar (255) null,
	Comment nvarchar (max) null,
	Note nvarchar (max) null,
	constraint PK_CnsDtLines primary key (Id)
)

go

create table SgnLvlGroups
(
	Id dtId identity (1, 1) not null,
	[No] int null,
	Description nvarchar (max) null,
	MinRate dtPercent null,
	MaxRate dtPercent null,
	RtIncrement dtPercent null,
	IntSgnLvlRate dtPercent null,
	FnlSgnLvlRate dtPercent null,
	IntAmount dtSum null,
	IntSgnLvlAmount dtSum null,
	constraint PK_SgnLvlGroups primary key (Id)
)

go

create table AdtFields
(
	Id dtId identity (1, 1) not null,
	[No] int null,
	Description nvarchar (max) null,
	GntNo int null,
	GntDescription nvarchar (max) null,
	DocGroupId dtId null,
	HasSmr dtBoolean null,
	HasTrn dtBoolean null,
	HasAnlDt dtBoolean null,
	HasSlcClc dtBoolean null,
	IsRsl dtBoolean null,
	RslSummary dtBoolean null,
	AcnAnlDtDocumentId dtId null,
	AcnSlcClcDocumentId dtId null,
	AcnTrnDocumentId dtId null,
	AdtPrgDocumentId dtId null,
	AdtPrgSmrDocumentId dtId null,
	AdtRslGnrDocumentId dtId null,
	RslSmrDescription nvarchar (max) null,
	RslSmrExpSelection dtBoolean null,
	RslSmrExpSlcAmount dtSum null,
	RslSmrMstAgreed dtBoolean null,
	RslSmrCrcAgreed dtBoolean null,
	RslSmrCrcDate dtDtTime null,
	RslSmrCorrected dtBoolean null,
	RslSmrCrcVrfDate dtDtTime null,
	constraint PK_AdtFields primary key (Id)
)

go

create table AdtPrgSmmTypes
(
	Id dtId identity (1, 1) not null,
	Description nvarchar (max) null,
	constraint PK_AdtPrgSmmTypes primary key (Id)
)

go

create table AdtPrgSummary
(
	Id dtId identity (1, 1) not null,
	AdtFieldId dtId null,
	AdtPrgSmmTypeId dtId null,
	Comment nvarchar (max) null,
	constraint PK_AdtPrgSummary primary key (Id)
)

go

create table Assertions
(
	Id dtId identity (1, 1) not null,
	Description nvarchar (max) null,
	MtdReference nvarchar (max) null,
	constraint PK_Assertions primary key (Id)
)

go

create table AdtFldAssertions
(
	Id dtId identity (1, 1) not null,
	AdtFieldId dtId null,
	AssertionId dtId null,
	Conclusion nvarchar (max) null,
	constraint PK_AdtFldAssertions primary key (Id)
)

go

create table AdtProcedures
(
	Id dtId identity (1, 1) not null,
	ParentId dtId null,
	[No] int null,
	[Group] dtBoolean null,
	Description nvarchar (max) null,
	AdtFieldId dtId null,
	AssertionId dtId null,
	DocumentId dtId null,
	MtdReference nvarchar (max) null,
	Comment nvarchar (max) null,
	[Sum] dtSum null,
	Conclusion nvarchar (max) null,
	ExcUserId dtUserId null,
	Executed int null default 0,
	ExcDate dtDtTime null,
	ExcDuration numeric (9, 2) null,
	VrfUserId dtUserId null,
	Verified int null default 0,
	VrfDate dtDtTime null,
	VrfDuration numeric (9, 2) null,
	TrgDate dtDtTime null,
	TrgDuration numeric (9, 2) null,
	constraint PK_AdtProcedures primary key (Id)
)

go

create table Questionaries
(
	Id dtId identity (1, 1) not null,
	ParentId dtId null,
	DocumentId dtId null,
	[No] int null,
	[Group] dtBoolean null,
	Question nvarchar (max) null,
	Answer nvarchar (max) null,
	MtdReference nvarchar (max) null,
	constraint PK_Questionaries primary key (Id)
)

go

create table QstDocGroups
(
	Id dtId identity (1, 1) not null,
	ParentId dtId null,
	[No] int null,
	Description nvarchar (max) null,
	constraint PK_QstDocGroups primary key (Id)
)

go

create table QstDocuments
(
	Id dtId identity (1, 1) not null,
	QstDocGroupId dtId null,
	[No] int null,
	Description nvarchar (max) null,
	CntDescription nvarchar (max) null,
	SourceQuestionCode nvarchar (50) null,
	constraint PK_QstDocuments primary key (Id)
)

go

create table IntCstData
(
	Id dtId identity (1, 1) not null,
	ParentId dtId null,
	[No] int null,
	[Group] dtBoolean null,
	Description nvarchar (max) null,
	Data nvarchar (max) null,
	Memorandum dtBoolean null,
	constraint PK_IntCstData primary key (Id)
)

go

create table CstBsnInfo
(
	Id dtId identity (1, 1) not null,
	ParentId dtId null,
	[No] int null,
	[Group] dtBoolean null,
	Description nvarchar (max) null,
	Estimation nvarchar (max) null,
	Comment nvarchar (max) null,
	Memorandum dtBoolean null,
	constraint PK_CstBsnInfo primary key (Id)
)

go

create table PsbDoAdtEstimations
(
	Id dtId identity (1, 1) not null,
	ParentId dtId null,
	[No] int null,
	[Group] dtBoolean null,
	Description nvarchar (max) null,
	Estimation nvarchar (max) null,
	Memorandum dtBoolean null,
	constraint PK_PsbDoAdtEstimations primary key (Id)
)

go

create table SgnDstEvaluations
(
	Id dtId identity (1, 1) not null,
	ParentId dtId null,
	[No] int null,
	[Group] dtBoolean null,
	Name nvarchar (255) null,
	HdrDescription nvarchar (max) null,
	Description nvarchar (max) null,
	RskLvlEstimated dtBoolean null,
	InbRskLevel numeric (9, 2) null,
	InbRskRFactor numeric (9, 4) null,
	InbComment nvarchar (max) null,
	InbConclusion nvarchar (max) null,
	CntRskLevel numeric (9, 2) null,
	CntRskRFactor numeric (9, 4) null,
	CntComment nvarchar (max) null,
	CntConclusion nvarchar (max) null,
	SgnDstRskLevel numeric (9, 4) null,
	SgnDstRskRFactor numeric (9, 4) null,
	constraint PK_SgnDstEvaluations primary key (Id)
)

go

create table SgnDstEvlItems
(
	Id dtId identity (1, 1) not null,
	ParentId dtId null,
	SgnDstEvaluationId dtId null,
	[No] int null,
	[Group] dtBoolean null,
	Description nvarchar (max) null,
	Comment nvarchar (max) null,
	constraint PK_SgnDstEvlItems primary key (Id)
)

go

create table BlnProfit
(
	Id dtId identity (1, 1) not null,
	ParentId dtId null,
	Code nvarchar (50) null,
	[No] int null,
	Name nvarchar (max) null,
	[Type] int null,
	CodeType dtBoolean null,
	SortType dtBoolean null,
	Accumulative dtBoolean null,
	Debit dtBoolean null,
	SgnLvlGroupId dtId null,
	SgnLvlIntAmount dtSum null,
	AdtPrgSmrGroup dtBoolean null default 0,
	AdtPrgSmrComment nvarchar (max) null,
	LstYrFnnDtSum dtSum null,
	ClnBlnBfrAdtSum dtSum null,
	SumBfr1 dtSum null,
	SumBfr2 dtSum null,
	SumBfr3 dtSum null,
	SumPrognosis dtSum null,
	AdtYrPrognosisSum dtSum null,
	RslSmrExpSelection dtBoolean null,
	RslSmrExpSlcAmount dtSum null,
	RslSmrMstAgreed dtBoolean null,
	RslSmrCrcAgreed dtBoolean null,
	RslSmrCrcDate dtDtTime null,
	RslSmrCorrected dtBoolean null,
	RslSmrCrcVrfDate dtDtTime null,
	constraint PK_BlnProfit primary key (Id)
)

go

create table Accounts
(
	Id dtId identity (1, 1) not null,
	ParentId dtId null,
	Code nvarchar (50) null,
	[No] nvarchar (50) null,
	Name nvarchar (max) null,
	Accumulative dtBoolean null,
	Debit dtBoolean null,
	AccAnlDtTypeId dtId null,
	Crossable dtBoolean null,
	SgnDstEvaluationId dtId null,
	AdtFieldId dtId null,
	BlnProfitId dtId null,
	IntBalance dtSum null,
	ClnCorrectionD dtSum null,
	ClnCorrectionC dtSum null,
	EndBalance dtSum null,
	FctChcUntCount int null,
	TrnComment nvarchar (max) null,
	AnlDtGnrComment nvarchar (max) null,
	AnlDtNtAdtSum dtSum null,
	AnlDtRsnNtAdtComment nvarchar (max) null,
	SlcClcComment nvarchar (max) null,
	SlcClcConclusion nvarchar (max) null,
	constraint PK_Accounts primary key (Id)
)

go

create table AccMonthTrnDC
(
	Id dtId identity (1, 1) not null,
	AccountId dtId not null,
	MonthId int not null,
	Debit dtSum null,
	Credit dtSum null,
	constraint PK_AccMonthTrnDC primary key (Id)
)

go

create table AccAnlData
(
	Id dtId identity (1, 1) not null,
	AccountId dtId null,
	AccAnlDtGroupId dtId null,
	ParentId dtId null,
	Description nvarchar (max) null,
	BgnDate dtDtTime null,
	EndDate dtDtTime null,
	Existence dtBoolean null,
	SumRegistered dtSum null,
	SumByDocs dtSum null,
	SumDiff dtSum null,
	AllDcsPresent dtBoolean null,
	DcsCpPresent dtBoolean null,
	DcsCpArchivesNo nvarchar (50) null,
	CrcNeeded dtBoolean null,
	CrcAmount dtSum null,
	CrcSystematic dtBoolean null,
	CrcCrsAccountId dtId null,
	IsLstYear dtBoolean null default 0,
	Notes nvarchar (max) null,
	OthNotes nvarchar (max) null,
	constraint PK_AccAnlData primary key (Id)
)

go

create table SclScrTurnovers
(
	Id dtId identity (1, 1) not null,
	MonthId int null,
	Debit dtSum null,
	Credit dtSum null,
	constraint PK_SclScrTurnovers primary key (Id)
)

go

create table CshAudit
(
	Id dtId identity (1, 1) not null,
	[Date] dtDtTime null,
	Description nvarchar (max) null,
	IncAmount dtSum null,
	ExpAmount dtSum null,
	Notes nvarchar (max) null,
	constraint PK_CshAudit primary key (Id)
)

go

create table CshNotes
(
	Id dtId identity (1, 1) not null,
	Amount dtSum null,
	Quantity int null,
	constraint PK_CshNotes primary key (Id)
)

go

create table WrkAdtPlan
(
	Id dtId identity (1, 1) not null,
	[No] int null,
	WrkDescription nvarchar (max) null,
	ExcUserId dtUserId null,
	ExcDate dtDtTime null,
	DocumentId dtId null,
	constraint PK_WrkAdtPlan primary key (Id)
)
