/*
 * A persistent plain annotation that adds no fields of its own: its data and XML handling come
 * from GeneralAnnotation, and this class only registers itself with the ORM and builds copies of
 * its own type.
 */
using System;
using Telerik.OpenAccess.RT;
using torneTec.ZalmeRa.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;
using torneTec.ZalmeRa.Entities.EntityFoundation.Core;

namespace torneTec.ZalmeRa.Entities.AUTOSAR403.Documentation.Annotation
{
    /// <summary>
    /// A plain annotation (ANNOTATION): the content of a general annotation.
    /// </summary>
    [Telerik.OpenAccess.Persistent]
    public class Annotation : GeneralAnnotation, IAnnotation
    {
        static Annotation()
        {
            // Registers an empty field list with GeneralAnnotation as the parent, plus a factory
            // the ORM uses to build empty instances.
            PersistentClassesRegistry.RegisterType(typeof(Annotation), null, new PersistentClassesRegistry.RegistryFieldInfo[0], typeof(GeneralAnnotation), () => new Annotation());
        }

        [Obsolete("Only ORM purposes")]
        protected Annotation()
        {
        }

        public Annotation(BaseElement owner)
            : base(owner)
        {
        }

        protected Annotation(Annotation source, IBaseElement newOwner, ICopyProtocol copyProtocol)
            : base(source, newOwner, copyProtocol)
        {
        }

        public override BaseElement CreateElementForCopy(IBaseElement newOwner, ICopyProtocol copyProtocol)
        {
            // Going through the protected copy constructor keeps the copy's type as Annotation and
            // passes the copy protocol on to the base.
            return new Annotation(this, newOwner, copyProtocol);
        }
    }
}
