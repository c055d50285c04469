set identity_insert AdtPrgSmmTypes on

insert into AdtPrgSmmTypes (Id, Description)
values
	(1, N'Atliktų procedūrų rezultatai'),
	(2, N'Nustatyti iškraipymai'),
	(3, N'Išvados')

set identity_insert AdtPrgSmmTypes off
