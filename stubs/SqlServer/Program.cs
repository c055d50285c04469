// Stand-in for Microsoft SQL Server, named instance TORBETO, on loopback (issue 5): not yet written.
return 0;
