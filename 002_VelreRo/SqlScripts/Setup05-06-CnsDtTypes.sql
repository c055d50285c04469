set identity_insert CnsDtTypes on

insert into CnsDtTypes (Id, Description)
values
	(1, N'Susirašinėjimas su klientu'),
	(2, N'Pasitarimai')

set identity_insert CnsDtTypes off
