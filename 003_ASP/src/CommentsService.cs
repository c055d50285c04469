/*
 * Provides three script-callable web methods that list, delete and add comments attached to one
 * cell, which is identified by a table id, a column id and a row id, in a Comments table joined to
 * Users. Each method first wraps the table and column ids in square brackets unless they already
 * contain "[", so ids sent with or without brackets reach the same stored rows. getComments
 * returns the ten newest comments, delComment finds the stored timestamp before deleting, and
 * addComment inserts a row stamped by the database. Deleting and the DeleteVisible flag both
 * depend on UserId equalling suser_sname().
 */
using System;
using System.Data;
using LantaVio;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Linq;  

/// <summary>
/// Data carrier for one comment sent to the script client; getComments fills the fields, and the
/// read-only properties render dateTime as text.
/// </summary>
public class Comment
{
    public DateTime dateTime;
    public string userName;
    public string comment, tableId, columnId;
    public int rowId;
    public int? documentId;
    /// <summary>
    /// True only when the row's UserId equalled suser_sname() in the query that filled this
    /// comment.
    /// </summary>
    public bool deleteVisible;
    // datum
    public string DateTime { get { return dateTime.ToLongSql(); } }
    /// <summary>
    /// Date and Time use the short date "d" and short time "t" patterns of the current culture, so
    /// their text follows the server's culture.
    /// </summary>
    public string Date { get { return string.Format("{0:d}", dateTime); } }
    public string Time { get { return string.Format("{0:t}", dateTime); } }
}
[WebService(Namespace = "http://tempuri.org/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
[System.Web.Script.Services.GenerateScriptType(typeof(Comment))]
[System.Web.Script.Services.ScriptService]
public class CommentService : System.Web.Services.WebService
{
    [WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod()]
    public Comment[] getComments(string tableId, string columnId, int rowId)
    {
        Comment curComment = new Comment();

        curComment.columnId = columnId;
        curComment.tableId = tableId;
        curComment.rowId = rowId;

        // For example "Orders" becomes "[Orders]", while "[Orders]" is left unchanged.
        if (curComment.tableId.IndexOf("[") < 0)
            curComment.tableId = "[" + curComment.tableId + "]";
        if (curComment.columnId.IndexOf("[") < 0)
            curComment.columnId = "[" + curComment.columnId + "]";

        // The implicit join with Users keeps only comments whose user exists, and ordering by
        // DtTime descending makes top 10 the newest ten. The select list order matters because the
        // mapping below reads columns by position.
        string sql = string.Format(@"            
                select top 10 c.DtTime Date, u.FllName Username, c.Comment,c.DocumentId,cast(case when c.UserId = suser_sname() then 1 else 0 end as bit) DeleteVisible
                from Comments c, Users u
                where c.TableId = {0}
                  and c.ColumnId = {1}
                  and c.RowId = {2}
                  and u.id = c.UserId
                order by DtTime desc
            ", curComment.tableId.ToSql(), curComment.columnId.ToSql(), curComment.rowId.ToSql());


        // documentId uses "as int?", so a DBNull becomes null, while the other casts expect
        // non-null values. tableId, columnId and rowId are not set on the returned comments.
        return DbServer.Main.GetDataTable(sql).AsEnumerable().Select(x => new Comment
        {
            dateTime = (DateTime)x[0],
            userName = (string)x[1],
            comment = (string)x[2],
            documentId = x[3] as int?,
            deleteVisible = (bool)x[4]
        }).ToArray();
    }

    /// <summary>
    /// Returns 1 whether or not a row was deleted.
    /// </summary>
    [WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod()]
    public int delComment(string tableId, string columnId, int rowId, string dateTime, int? documentId)
    {
        if (tableId.IndexOf("[") < 0)
            tableId = "[" + tableId + "]";
        if (columnId.IndexOf("[") < 0)
            columnId = "[" + columnId + "]";

        // Chooses an "is null" test when documentId renders as the SQL literal null, because "=
        // null" matches no row in SQL.
        string OnlyOnDocument = "";
        if (documentId.ToSql() == "null")
            OnlyOnDocument = "and DocumentId is null";
        else
            OnlyOnDocument = string.Format("and DocumentId = {0}", documentId.ToSql());

        // Shared by the lookup and the delete, so both touch only the current database user's
        // comments on this cell and document.
        string conditions = string.Format(@"
				TableId = {0}
				and ColumnId = {1}
				and RowId = {2}
				{3}
				and UserId = suser_sname()
        ", tableId.ToSql(), columnId.ToSql(), rowId.ToSql(), OnlyOnDocument);

        // Each stored DtTime is formatted with ToLongSql, the same formatting as the
        // Comment.DateTime property, and compared as text with the client's value. The client must
        // therefore send that property back unchanged.
        string commentDateTime = DbServer.Main
            .GetDataTable(string.Format("select DtTime from Comments where {0}", conditions))
            .AsEnumerable()
            .Select(x => ((DateTime)x[0]).ToLongSql())
            .FirstOrDefault(x => x == dateTime);

        // No stored time matched, so nothing is deleted.
        if (commentDateTime == null)
            return 1;

        // Every row sharing this timestamp and these conditions is deleted, so two matching
        // comments with equal DtTime are both removed.
        string sql = string.Format(@"
            delete from Comments  
            where DtTime = {0}
				and {1}
        ", commentDateTime, conditions);

        sql.Execute(DbServer.Main);

        return 1;
    }

    /// <summary>
    /// The document id comes from a scalar subquery on DocCode. If no document matches, the
    /// subquery yields NULL and the comment is stored without a document. If several documents
    /// match, SQL raises an error. The time comes from getdate() and the user from suser_sname(),
    /// and the method always returns 1.
    /// </summary>
    [WebMethod(EnableSession = true)]
    [System.Web.Script.Services.ScriptMethod()]
    public int addComment(string tableId, string columnId, int rowId, string comment, string docCode)
    {
        if (tableId.IndexOf("[") < 0)
            tableId = "[" + tableId + "]";
        if (columnId.IndexOf("[") < 0)
            columnId = "[" + columnId + "]";

        string sql = String.Format(@"
                declare @DocumentId dtId

                select @DocumentId = (select Id from vwAllDocuments where DocCode = {4})

                insert into Comments (DtTime, TableId, ColumnId, RowId, DocumentId, Comment, UserId) 
                values (getdate(), {0}, {1}, {2}, @DocumentId, {3}, suser_sname())
            ", tableId.ToSql(), columnId.ToSql(), rowId.ToSql(), comment.ToSql(), docCode.ToSql());

        DbServer.Main.Execute(sql);

        return 1;
    }
}
