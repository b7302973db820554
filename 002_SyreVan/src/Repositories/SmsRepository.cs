/*
 * Wraps the generic Repository for SMS patterns and their variables, which point to a pattern
 * through PatternId. Removing a pattern deletes its variables first and then the pattern, each by
 * primary key passed as a string.
 */
using SyreVan.Model;
using System.Collections.Generic;
using System.Linq;

namespace SyreVan.Repositories
{
    public static class SmsRepository
    {
        public static SmsPatterns GetSmsPattern(int Id)
        {
            return Repository.FilterBy<SmsPatterns>(x => x.Id == Id).FirstOrDefault();
        }

        public static List<SmsPatternVariables> GetVariablesOfSmsPattern(int smsPatternId)
        {
            return Repository.FilterBy<SmsPatternVariables>(x => x.PatternId == smsPatternId).ToList();
        }

        public static int CreateSmsPattern(SyreVan.Model.SmsPatterns smsPattern)
        {
            Repository.Insert(smsPattern);
            // The returned Id is whatever the entity holds after Repository.Insert has run.
            return smsPattern.Id;
        }

        public static List<SmsPatterns> GetAllSmsPatterns()
        {
            // Lists only patterns whose IsDeleted is false; the remove methods below delete rows
            // outright instead of setting that flag.
            return Repository.FilterBy<SmsPatterns>(x => x.IsDeleted == false).ToList();
        }

        public static void RemoveSmsPatterns(int Id)
        {
            var ToRemove = Repository.FilterBy<SmsPatternVariables>(x => x.PatternId == Id);
            foreach (var item in ToRemove)
                Repository.RemoveByPK<SmsPatternVariables>(item.Id.ToString());

            Repository.RemoveByPK<SmsPatterns>(Id.ToString());
        }

        /// <summary>
        /// Deletes only the variables of the given pattern and leaves the pattern row.
        /// </summary>
        public static void RemoveSmsPatternsVariables(int Id)
        {
            var ToRemove = Repository.FilterBy<SmsPatternVariables>(x => x.PatternId == Id);
            foreach (var item in ToRemove)
                Repository.RemoveByPK<SmsPatternVariables>(item.Id.ToString());
        }

        public static void CreateSmsPatternVariable(SyreVan.Model.SmsPatternVariables smsPatternVariable)
        {

            Repository.Insert(smsPatternVariable);
        }

        public static void EditSmsPattern(SyreVan.Model.SmsPatterns smsPatterns)
        {
            Repository.Update(smsPatterns, smsPatterns.Id.ToString());
        }
    }
}
