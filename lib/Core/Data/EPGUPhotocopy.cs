using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Фотокопия документа заявления ЕПГУ: ObjectType — вид заявления и документа, Object_Id — его запись.
    /// </summary>
    public class EPGUPhotocopy : DomainObject
    {
        private String _objectType;
        private Int64 _object_Id;
        private Int32? _type;
        private Int32? _number;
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

        public Int32? Type
        {
            get { return _type; }
            set { Set(ref _type, value); }
        }

        public Int32? Number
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
