set identity_insert AdtConclusions on

insert into AdtConclusions (Id, No, Description)
values
	(1, 1, N'Besąlyginė nuomonė'),
	(2, 2, N'Sąlyginė nuomonė'),
	(3, 3, N'Neigiama nuomonė'),
	(4, 4, N'Atsisakymas pareikšti nuomonę')

set identity_insert AdtConclusions off
