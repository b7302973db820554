using SyreVan.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SyreVan.Repositories
{
    /// <summary>
    /// A repository for DBUserNote rows that works on the Db context and the Save method and
    /// affected counters it inherits from EntityBase. Insert, Update and Delete queue a change and,
    /// when autoSave is true, call Save and report success from the matching counter read right
    /// after. With autoSave false they return true once the change is queued, and saving is left to
    /// the caller. InsertOrUpdate treats a note as unique per user and calendar day.
    /// </summary>
    public class DbUserNoteRepositry : EntityBase, IRepository<DBUserNote>
    {

        public  bool Insert(DBUserNote entity, bool autoSave = true)
        {
            // Any exception while queuing returns false before anything is saved.
            try
            {
                Db.DBUserNotes.InsertOnSubmit(entity);
            }
            catch (Exception)
            {
                return false;
            }
            if (autoSave)
            {
                Save();
                return InsertAffected > 0;
            }
            return true;
        }

        public  bool Update(DBUserNote entity, bool autoSave = true)
        {
            try
            {
                // Copies only Context, NoteDate and UserId onto the tracked row. If GetById finds
                // nothing, the first assignment throws and the catch returns false.
                var note = GetById(entity.Id);
                note.Context = entity.Context;
                note.NoteDate = entity.NoteDate;
                note.UserId = entity.UserId;                
            }
            catch (Exception)
            {
                return false;
            }
            if (autoSave)
            {
                Save();
                return UpdateAffected > 0;
            }
            return true;
        }

        public bool Delete(DBUserNote entity, bool autoSave = true)
        {
            try
            {
                // Deletes the row loaded by Id rather than the passed instance, so a detached
                // entity still works. Any failure here returns false.
                Db.DBUserNotes.DeleteOnSubmit(GetById(entity.Id));
            }
            catch (Exception)
            {
                return false;
            }
            if (autoSave)
            {
                Save();
                return DeleteAffected > 0;
            }
            return true;
        }

        public bool InsertOrUpdate(DBUserNote entity, bool autoSave = true)
        {
            // A missing UserId becomes 0 and a missing NoteDate becomes today. A note for user 5
            // at 14:30 updates the note user 5 already has on that date.
            var existing = GetByIdUser(entity.UserId.GetValueOrDefault(), entity.NoteDate ?? DateTime.Now);
            if (existing != null)
            {
                entity.Id = existing.Id;
                // autoSave is not passed on, so both branches always save immediately.
                return Update(entity);
            }
            return Insert(entity);
        }

        public IQueryable<DBUserNote> SearchFor(System.Linq.Expressions.Expression<Func<DBUserNote, bool>> predicate)
        {
            return Db.DBUserNotes.Where(predicate);
        }

        public IQueryable<DBUserNote> GetAll()
        {
            return Db.DBUserNotes;
        }

        public DBUserNote GetById(int id)
        {
            return Db.DBUserNotes?.FirstOrDefault(note => note.Id == id);
        }

        public DBUserNote GetByIdUser(int idUser, DateTime date)
        {
            // Dropping the time part makes the lookup match by day, not by exact timestamp.
            date = date.Date;
            return Db.DBUserNotes?.FirstOrDefault(note => note.UserId == idUser && note.NoteDate.Value.Date == date);
        }
    }
}
