-- bylos vartotojų teisės: kiekvienai vwRoles rolei duomenų bazės rolė RoleN; spUserUpd įtraukia vartotoją į jo rolę

create role Role1
go

create role Role2
go

create role Role3
go

create role Role0
go

create role Role5
go

-- vyr. auditorius, auditorius ir asistentas: skaito ir keičia bylos duomenis, vykdo procedūras

grant select, insert, update, delete, execute on schema::dbo to Role1
go

grant select, insert, update, delete, execute on schema::dbo to Role2
go

grant select, insert, update, delete, execute on schema::dbo to Role3
go

-- stebėtojas: tik skaito

grant select on schema::dbo to Role0
go

grant execute on spErrorHandler to Role0
go

-- su byla nebedirbantis: tik prisijungimo patikra (Settings, Users)

grant select on Settings to Role5
go

grant select on Users to Role5
go

grant execute on spErrorHandler to Role5
