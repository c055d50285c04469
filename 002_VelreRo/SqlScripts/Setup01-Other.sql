create table Users
(
	Id dtUserId not null,
	FrsName dtFrsUsrName null,
	LstName dtLstUsrName null,
	[Role] dtRole null,
	FllName as FrsName + ' ' + LstName,
	constraint PK_Users primary key (Id)
)

go

create table Log
(
	Id dtId identity (1, 1) not null,
	DtTime datetime not null,
	TableId dtTableId null,
	ColumnId dtColumnId null,
	RowId dtId null,
	[Action] dtLogAction null,
	[Value] dtLgValue null,
	DocumentId dtId null,
	UserId dtUserId null,
	constraint PK_Log primary key (Id)
)

go

create table Comments
(
	Id dtId identity (1, 1) not null,
	DtTime datetime not null,
	TableId dtTableId null,
	ColumnId dtColumnId null,
	RowId dtId null,
	Comment nvarchar (max) null,
	DocumentId dtId null,
	UserId dtUserId null,
	constraint PK_Comments primary key (Id)
)

go

create table Settings
(
	Id dtId identity (1, 1) not null,
	[Version] dtVersion null,
	[Status] int null,
	[Year] int null,
	AdtCmpName nvarchar (max) null,
	ClnCmpName nvarchar (100) null,
	Task nvarchar (max) null,
	FileNo nvarchar (50) null,
	SrcServer nvarchar (20) null,
	SrcUserId dtUserId null,
	SrcImpDtTime dtDtTime null,
	SrcExpDtTime dtDtTime null,
	SclScrPblAccountId dtId null,
	SclScrIntBalance dtSum null,
	SclScrEndBalance dtSum null,
	SlsIncBlnProfitId dtId null,
	SlsCstBlnProfitId dtId null,
	SlsExpBlnProfitId dtId null,
	AdmExpBlnProfitId dtId null,
	SgnLvlIntPrmErrRate dtPercent null,
	SgnLvlIntMinPrmErrRate dtPercent null,
	SgnLvlFnlPrmErrRate dtPercent null,
	SgnLvlFnlMinPrmErrRate dtPercent null,
	constraint PK_Settings primary key (Id)
)

go

insert into Months (No, Description)
select 1, N'Sausis'
union all
select 2, N'Vasaris'
union all
select 3, N'Kovas'
union all
select 4, N'Balandis'
union all
select 5, N'Gegužė'
union all
select 6, N'Birželis'
union all
select 7, N'Liepa'
union all
select 8, N'Rugpjūtis'
union all
select 9, N'Rugsėjis'
union all
select 10, N'Spalis'
union all
select 11, N'Lapkritis'
union all
select 12, N'Gruodis'
