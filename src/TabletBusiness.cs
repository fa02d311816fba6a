/*
 * Each TabletBusiness creates its own DataAccess in dal, which the stored-procedure wrappers call.
 */
using System.Data.SqlClient;

public partial class TabletBusiness
{
    private DataAccess dal = new DataAccess();
   

	public TabletBusiness()
	{
	}
}
