using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Копия документа, приложенного к заявлению: the picture, its order, and the application it belongs to (ObjectType names the application's type and the kind of document, Object_Id its Id).
    /// </summary>
    public class EPGUPhotocopy : DomainObject
    {
        private String _objectType;
        private Int64 _object_Id;
        private String _type;
        private Int32 _number;
        private Byte[] _image;

        public String ObjectType
        {
            get { return _objectType; }
            set { Set(ref _objectType, value); }
        }

        public Int64 Object_Id
        {
            get { return _object_Id; }
            set { Set(ref _object_Id, value); }
        }

        /// <summary>
        /// File type of the picture (jpg, png, pdf).
        /// </summary>
        public String Type
        {
            get { return _type; }
            set { Set(ref _type, value); }
        }

        /// <summary>
        /// Order of the copy among the copies of its kind.
        /// </summary>
        public Int32 Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        public Byte[] Image
        {
            get { return _image; }
            set { Set(ref _image, value); }
        }
    }
}
