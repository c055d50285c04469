create type dtId from int null
go

create type dtBoolean from bit null
go

create type dtSum from numeric (18, 2) null
go

create type dtPercent from numeric (9, 4) null
go

create type dtDtTime from datetime null
go

create type dtUserId from nvarchar (128) null
go

create type dtFrsUsrName from nvarchar (50) null
go

create type dtLstUsrName from nvarchar (50) null
go

create type dtRole from int null
go

create type dtVersion from nvarchar (10) null
go

create type dtTableId from nvarchar (128) null
go

create type dtColumnId from nvarchar (128) null
go

create type dtLogAction from tinyint null
go

create type dtLgValue from nvarchar (4000) null
go

create type dtLngDescription from nvarchar (4000) null
go

create type dtSQL from nvarchar (max) null
go

create type dtSQLMethodName from nvarchar (128) null
go

create type dtCMDEOL from nvarchar (10) null
