/*
 * Stores one attached document image as a byte array, referring to its owner only by the
 * ObjectType and Object_Id pair, with no ForeignKey or navigation. The same Object_Id may
 * therefore recur under different ObjectType values.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Копия документа, приложенного к заявлению: the kind of application and document (ObjectType), the application's Id and the picture.
    /// </summary>
    public class EPGUPhotocopy : DomainObject
    {
        private String _objectType;
        /// <summary>
        /// Not nullable, so an instance whose owner was never set points at 0.
        /// </summary>
        private Int64 _object_Id;
        private Int32? _number;
        private String _type;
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

        public Int32? Number
        {
            get { return _number; }
            set { Set(ref _number, value); }
        }

        public String Type
        {
            get { return _type; }
            set { Set(ref _type, value); }
        }

        /// <summary>
        /// The getter returns the stored array itself: editing its elements changes the image
        /// without going through Set.
        /// </summary>
        public Byte[] Image
        {
            get { return _image; }
            set { Set(ref _image, value); }
        }
    }
}
