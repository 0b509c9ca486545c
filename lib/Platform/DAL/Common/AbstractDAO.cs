using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Platform.DAL.Common
{
    /// <summary>
    /// Queries and changes of one entity type within a unit of work.
    /// </summary>
    public abstract class AbstractDAO<T> where T : DomainObject
    {
        protected readonly UnitOfWorkBase _context;

        protected AbstractDAO(UnitOfWorkBase context)
        {
            _context = context;
        }

        protected DbSet<T> Set
        {
            get { return _context.DbSet<T>(); }
        }

        public virtual List<T> GetAll()
        {
            return Set.ToList();
        }

        public virtual T GetById(Int64 id)
        {
            return Set.SingleOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Reads the records of this type that the unit of work holds again from the database.
        /// </summary>
        public void Load()
        {
            foreach (var entry in _context.Context.ChangeTracker.Entries<T>().ToList())
            {
                if (entry.State == EntityState.Added)
                    continue;
                entry.Reload();
            }
        }

        /// <summary>
        /// A new record of this type, not yet added.
        /// </summary>
        public T Create()
        {
            return Activator.CreateInstance<T>();
        }

        public void Create(T item)
        {
            Set.Add(item);
        }

        public void SaveChanges(T item)
        {
            _context.SaveChanges();
        }

        public void DeleteAndCommit(T item)
        {
            DeleteAndCommit(item.Id);
        }

        public void DeleteAndCommit(Int64 id)
        {
            T stored = GetById(id);
            if (stored != null)
            {
                Set.Remove(stored);
                _context.SaveChanges();
            }
        }
    }
}
