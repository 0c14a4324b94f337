// Stands in for MarcelloDB (and MarcelloDB.uwp), the embedded object database, which is not served here. A small
// working store: a Session over a folder; each CollectionFile is one JSON file in that folder, holding every
// collection opened on it as a JSON object from key to object. Each Persist or Destroy writes the file at once;
// All and Find hand out new copies read from the stored JSON, so members marked [JsonIgnore] are not kept.
// Plain System.IO on the folder path, so it also works where there is no Windows Runtime.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MarcelloDB.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MarcelloDB
{
    public class Session : IDisposable
    {
        private readonly string rootPath;
        private readonly Dictionary<string, CollectionFile> collectionFiles = new Dictionary<string, CollectionFile>();
        private bool disposed;

        public Session(Platform.IPlatform platform, string rootPath)
        {
            this.rootPath = rootPath;
        }

        public CollectionFile this[string fileName]
        {
            get
            {
                lock (collectionFiles)
                {
                    ThrowIfDisposed();
                    if (!collectionFiles.TryGetValue(fileName, out var collectionFile))
                    {
                        collectionFile = new CollectionFile(this, Path.Combine(rootPath, fileName));
                        collectionFiles.Add(fileName, collectionFile);
                    }
                    return collectionFile;
                }
            }
        }

        internal void ThrowIfDisposed()
        {
            if (disposed) throw new ObjectDisposedException(nameof(Session));
        }

        public void Dispose()
        {
            disposed = true;
        }
    }

    /// <summary>
    /// Named by an alias in LibraryManager.cs; nothing of it is used.
    /// </summary>
    public class Settings
    {
    }
}

namespace MarcelloDB.Platform
{
    public interface IPlatform
    {
    }
}

namespace MarcelloDB.uwp
{
    public class Platform : MarcelloDB.Platform.IPlatform
    {
    }
}

namespace MarcelloDB.Index
{
    public abstract class IndexDefinition<T>
    {
    }
}

namespace MarcelloDB.Collections
{
    public class CollectionFile
    {
        private readonly Session session;
        private readonly string path;
        private readonly JObject collections;

        internal CollectionFile(Session session, string path)
        {
            this.session = session;
            this.path = path;
            collections = File.Exists(path) ? JObject.Parse(File.ReadAllText(path)) : new JObject();
        }

        public Collection<T, TID> Collection<T, TID>(string collectionName, Func<T, TID> idFunc)
        {
            return new Collection<T, TID>(this, GetCollection(collectionName), idFunc);
        }

        public Collection<T, TID, TIndexDef> Collection<T, TID, TIndexDef>(string collectionName, Func<T, TID> idFunc)
            where TIndexDef : Index.IndexDefinition<T>, new()
        {
            return new Collection<T, TID, TIndexDef>(this, GetCollection(collectionName), idFunc);
        }

        private JObject GetCollection(string collectionName)
        {
            lock (collections)
            {
                session.ThrowIfDisposed();
                if (!(collections[collectionName] is JObject objects))
                {
                    objects = new JObject();
                    collections[collectionName] = objects;
                }
                return objects;
            }
        }

        /// <summary>
        /// Runs a read or a change of this file's collections under its lock; after a change the file is
        /// written anew (to a temporary file first, so a broken write leaves the last good file).
        /// </summary>
        internal TResult Use<TResult>(Func<TResult> action, bool changes)
        {
            lock (collections)
            {
                session.ThrowIfDisposed();
                var result = action();
                if (changes)
                {
                    File.WriteAllText(path + ".tmp", collections.ToString(Formatting.Indented));
                    File.Move(path + ".tmp", path, true);
                }
                return result;
            }
        }
    }

    public class Collection<T, TID>
    {
        private readonly CollectionFile file;
        private readonly JObject objects;
        private readonly Func<T, TID> idFunc;

        internal Collection(CollectionFile file, JObject objects, Func<T, TID> idFunc)
        {
            this.file = file;
            this.objects = objects;
            this.idFunc = idFunc;
        }

        /// <summary>
        /// Every stored object, in the order they were first stored. Each enumeration reads new copies.
        /// </summary>
        public IEnumerable<T> All
        {
            get
            {
                var stored = file.Use(() => objects.PropertyValues().ToList(), false);
                return stored.Select(token => token.ToObject<T>());
            }
        }

        /// <summary>
        /// The object stored under this key, or the default value when there is none.
        /// </summary>
        public T Find(TID id)
        {
            var token = file.Use(() => objects[Key(id)], false);
            return token == null ? default : token.ToObject<T>();
        }

        /// <summary>
        /// Stores the object under the key its id function gives, replacing what was stored under that key.
        /// </summary>
        public void Persist(T obj)
        {
            var token = JToken.FromObject(obj);
            file.Use(() => objects[Key(idFunc(obj))] = token, true);
        }

        public void Destroy(TID id)
        {
            file.Use(() => objects.Remove(Key(id)), true);
        }

        private static string Key(TID id)
        {
            return Convert.ToString(id, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public class Collection<T, TID, TIndexDef> : Collection<T, TID>
        where TIndexDef : Index.IndexDefinition<T>, new()
    {
        internal Collection(CollectionFile file, JObject objects, Func<T, TID> idFunc) : base(file, objects, idFunc)
        {
        }
    }

    public class IndexedValue<TObj, TAttribute>
    {
    }
}
