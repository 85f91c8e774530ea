/*
 * Passes single-record reads, paged list reads, inserts, updates and deletes of
 * Model.AptitudecolleCtionCyclostyle straight through to a data-access object, adding no checks or
 * changes of its own; every result is whatever that object returns.
 */
using System.Collections.Generic;

namespace BLL
{
   public class AptitudecolleCtionCyclostyle:IBLL.IAptitudecolleCtionCyclostyle
    {
       /// <summary>
       /// Built by DALFactory.DataAccess each time an instance is constructed; every method below
       /// calls through it, so the factory, not this class, decides which implementation runs.
       /// </summary>
       IDAL.IAptitudecolleCtionCyclostyle acdal=DALFactory.DataAccess.CreateAptitudecolleCtionCyclostyle();

       public  Model.AptitudecolleCtionCyclostyle SelectAptitudecolleCtionCyclostyle(int cyclostyleID)
        {
            return acdal.SelectAptitudecolleCtionCyclostyle(cyclostyleID);
        }

       public IList<Model.AptitudecolleCtionCyclostyle> SelectAptitudecolleCtionCyclostyleList(Model.PagerParameter pager)
       {
           return acdal.SelectAptitudecolleCtionCyclostyleList(pager);
       }

       public int AddPagerAptitudecolleCtionCyclostyle(Model.AptitudecolleCtionCyclostyle aptitudecolleCtionCyclostyle)
       {
            return acdal.InsertPagerAptitudecolleCtionCyclostyle(aptitudecolleCtionCyclostyle);
       }

       public int ModifyPagerAptitudecolleCtionCyclostyle(Model.AptitudecolleCtionCyclostyle aptitudecolleCtionCyclostyle)
       {
           return acdal.UpdatePagerAptitudecolleCtionCyclostyle(aptitudecolleCtionCyclostyle);
       }

       public int RemovePagerAptitudecolleCtionCyclostyle(int cyclostyleID)
       {
           return acdal.DeletePagerAptitudecolleCtionCyclostyle(cyclostyleID);
       }
    }
}
