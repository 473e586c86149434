/*
 * Each instance creates its own RecruitmentZoneEntities context in the constructor and exposes it
 * to derived classes through a protected field.
 */
using solmeren.Models;
using System.Web;
using System.Data.Entity.Validation;

namespace solmeren.DataAccess
{
    public class ContextProvider
    {
        protected RecruitmentZoneEntities db = null;
        public ContextProvider()
        {
            this.db = new RecruitmentZoneEntities();
        }
    }
}
