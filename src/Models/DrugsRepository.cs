/*
 * Returns queries over the Drugs table from a data context owned by each instance: all rows, or
 * only published rows newest first, optionally matched on DrugIndex. Nothing runs until the caller
 * enumerates the result.
 */
using System.Linq;
using System.Web;
namespace elraVan.Models
{
    public class DrugsRepository
    {
        fenrerenDataDataContext cxt = new fenrerenDataDataContext();
        public IQueryable<Drugs> FindAllDrugs()
        {

            return cxt.Drugs;
        }
        public IQueryable<Drugs> GetDrugs(string id)
        {

            return from Dr in cxt.Drugs
                   where Dr.DrugIndex == id && Dr.Pubstate == true
                   orderby Dr.Created descending
                   select Dr;
                   
        }
        public IQueryable<Drugs> FindUpcomingType()
        {
            return from gb in cxt.Drugs
                   where gb.Pubstate == true
                   orderby gb.Created descending
                   select gb;
        }
    }
}
