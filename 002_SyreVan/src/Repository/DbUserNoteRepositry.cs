/*
 * Persists user notes through the LINQ to SQL context from EntityBase. Insert, update and delete
 * queue a change; with autoSave set, they read the pending count before submitting and succeed
 * only if it was above zero. With autoSave false, they return true and leave submission to a later
 * Save.
 */
using System;
using System.Linq;
using SyreVan.Model;

namespace SyreVan.Repository
{
    public class DbUserNoteRepositry : EntityBase, IRepository<DBUserNote>
    {
        public bool Insert(DBUserNote entity, bool autoSave = true)
        {
            try
            { Db.DBUserNotes.InsertOnSubmit(entity);
            }
            catch (Exception)
            {
                return false;
            }
            if (autoSave)
            {
                var affected = InsertAffected;
                Save();
                return affected > 0;
            }
            return true;
        }

        public bool Update(DBUserNote entity, bool autoSave = true)
        {
            try
            {
                // GetById returns null for an unknown id, so the property writes throw, which is
                // caught and returned as false.
                var record = GetById(entity.Id);
                record.Context = entity.Context;
                record.NoteDate = entity.NoteDate;
                record.UserId = entity.UserId;
            }
            catch (Exception)
            {
                return false;
            }
            if (autoSave)
            {
                // Counted before Save, because submitting empties the change set; an update with
                // unchanged values counts zero and returns false.
                var affected = UpdateAffected;
                Save();
                return affected > 0;
            }
            return true;
        }

        public bool Delete(DBUserNote entity, bool autoSave = true)
        {
            try
            {
                Db.DBUserNotes.DeleteOnSubmit(entity);
            }
            catch (Exception)
            {
                return false;
            }
            if (autoSave)
            {
                var affected = DeleteAffected;
                Save();
                return affected > 0;
            }
            return true;
        }

        public bool InsertOrUpdate(DBUserNote entity, bool autoSave = true)
        {
            // A missing user id is searched as 0 and a missing date as today; the inner calls
            // always submit, whatever autoSave was passed.
            var existing = GetByIdUser(entity.UserId??0,entity.NoteDate??DateTime.Now);
            if (existing == null) return Insert(entity);
            entity.Id = existing.Id;
            return Update(entity);
        }

        public IQueryable<DBUserNote> SearchFor(System.Linq.Expressions.Expression<Func<DBUserNote, bool>> predicate)
        {
            throw new NotImplementedException();
        }

        public IQueryable<DBUserNote> GetAll()
        {
            throw new NotImplementedException();
        }

        public DBUserNote GetById(int id)
        {
            return Db.DBUserNotes?.FirstOrDefault(note => note.Id == id);
        }

        public DBUserNote GetByIdUser(int idUser,DateTime date)
        {
            date = date.Date;
            // Compares only the date part, so several notes for one user on one day resolve to
            // whichever is found first.
            return Db.DBUserNotes?.FirstOrDefault(note => note.UserId == idUser && note.NoteDate.Value.Date==date);
        }
    }
}
