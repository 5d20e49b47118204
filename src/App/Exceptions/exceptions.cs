/*
 * Defines a hierarchy of serializable exceptions rooted at DorririaException, with a first tier of
 * category classes and a second tier of specific errors beneath some of them. Besides the standard
 * Message, each exception carries a Name string. Both are localized text fetched by key through
 * ApplicationStrings.GetString when the exception is constructed. Each non-serialization
 * constructor first runs its base chain and then overwrites Name with its own key, so the most
 * derived class decides the final Name. Parameterless constructors supply a class-specific default
 * message key, while the other constructors pass the caller's message and inner exception straight
 * up to System.Exception.
 */
using System;
using System.Runtime.Serialization;
using Dorriria.NETHook.ResourceStrings;

namespace Dorriria.App.Exceptions
{
    /// <summary>
    /// Root of the hierarchy. Every other exception declared here derives from it, either directly
    /// or through one intermediate class, so catching it catches all of them.
    /// </summary>
    [Serializable]
    public class DorririaException : Exception
    {
        /// <summary>
        /// Written only through the Name setter. The serialization constructor never assigns it, so
        /// Name stays null on an instance built that way unless a caller sets it.
        /// </summary>
        private string m_Name;

        /// <summary>
        /// Each subclass's (Message, InnerException) constructor chains to this one, so both
        /// arguments arrive here unchanged from whichever concrete class was thrown. The Name set
        /// below is then overwritten by every subclass constructor further down the chain.
        /// </summary>
        public DorririaException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            // A missing table entry still produces a non-empty name, "?!?>
            // DorririaException1<?!?", because GetString never returns null or blank.
            Name = ApplicationStrings.GetString("DorririaException1");
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Both the message-only and the parameterless constructors of every direct subclass enter
        /// here, because those pass a string up rather than calling base(). For example, new
        /// GeometryException() arrives here with the DorririaException8 text as Message and sets
        /// Name to the DorririaException1 text, which GeometryException then replaces with the
        /// DorririaException7 text.
        /// </summary>
        public DorririaException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("DorririaException1");
            GC.KeepAlive(this);
        }

        /// <summary>
        /// This is reached only when DorririaException itself is built with no arguments. Every
        /// derived parameterless constructor here passes a message up, so DorririaException2 is
        /// never the message of a subclass instance.
        /// </summary>
        public DorririaException()
            : base(ApplicationStrings.GetString("DorririaException2"))
        {
            Name = ApplicationStrings.GetString("DorririaException1");
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Restores only the data that System.Exception serialized. No class here writes m_Name
        /// into the SerializationInfo or reads it back, so Name is not carried across
        /// serialization.
        /// </summary>
        protected DorririaException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// A localized label separate from Message, fixed in the language
        /// ApplicationStrings.Culture had when the exception was constructed; changing Culture
        /// afterwards does not update it. The public setter lets a catcher relabel the exception,
        /// and within the constructor chain the last assignment wins.
        /// </summary>
        public string Name
        {
            get { return m_Name; }

            set { m_Name = value; }
        }
    }

    /// <summary>
    /// Base for the database errors further down. A catch (DatabaseException) clause also takes
    /// IDNotFoundException, EntityInvalidException and the other database subclasses, so a handler
    /// for a specific one must come earlier in the same try statement.
    /// </summary>
    [Serializable]
    public class DatabaseException : DorririaException
    {
        public DatabaseException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("DorririaException3");
            GC.KeepAlive(this);
        }

        /// <summary>
        /// This is also the pass-through for the parameterless constructors of the five database
        /// subclasses, which hand their own default message text in here instead of
        /// DorririaException4.
        /// </summary>
        public DatabaseException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("DorririaException3");
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The message key is DorririaException4 and the name key is DorririaException3. Keep each
        /// pair together when editing the table.
        /// </summary>
        public DatabaseException()
            : base(ApplicationStrings.GetString("DorririaException4"))
        {
            Name = ApplicationStrings.GetString("DorririaException3");
            GC.KeepAlive(this);
        }

        protected DatabaseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// A direct DorririaException subtype with no subclasses of its own.
    /// </summary>
    [Serializable]
    public class TypeCasterException : DorririaException
    {
        /// <summary>
        /// Name key DorririaException5, default message key DorririaException6. The message-taking
        /// constructors keep the caller's text as Message, so only Name is localized on those
        /// paths.
        /// </summary>
        public TypeCasterException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("DorririaException5");
            GC.KeepAlive(this);
        }

        public TypeCasterException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("DorririaException5");
            GC.KeepAlive(this);
        }

        public TypeCasterException()
            : base(ApplicationStrings.GetString("DorririaException6"))
        {
            Name = ApplicationStrings.GetString("DorririaException5");
            GC.KeepAlive(this);
        }

        protected TypeCasterException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Name key DorririaException7, default message key DorririaException8. Every first-tier class
    /// follows this pattern of an odd name key and the next even message key, from 1/2 for the root
    /// up to 21/22 for DorririaSystemException.
    /// </summary>
    [Serializable]
    public class GeometryException : DorririaException
    {
        public GeometryException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("DorririaException7");
            GC.KeepAlive(this);
        }

        public GeometryException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("DorririaException7");
            GC.KeepAlive(this);
        }

        public GeometryException()
            : base(ApplicationStrings.GetString("DorririaException8"))
        {
            Name = ApplicationStrings.GetString("DorririaException7");
            GC.KeepAlive(this);
        }

        protected GeometryException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Base of the nesting errors. The base constructor sets the DorririaException1 name first, and
    /// then DorririaException9 overwrites it.
    /// </summary>
    [Serializable]
    public class NestingException : DorririaException
    {
        /// <summary>
        /// System.Exception stores the inner exception and this class does not inspect it; the only
        /// change after the base call is the new Name.
        /// </summary>
        public NestingException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("DorririaException9");
            GC.KeepAlive(this);
        }

        public NestingException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("DorririaException9");
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The default message key DorririaException10 appears only on a plain NestingException,
        /// because OutputFileNotSpecifiedException() passes NestingException2 up through the
        /// (string) constructor instead.
        /// </summary>
        public NestingException()
            : base(ApplicationStrings.GetString("DorririaException10"))
        {
            Name = ApplicationStrings.GetString("DorririaException9");
            GC.KeepAlive(this);
        }

        protected NestingException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Category for group errors. InvalidGroupIDException and InvalidGroupException derive from it
    /// and replace its DorririaException11 name with GroupException keys.
    /// </summary>
    [Serializable]
    public class GroupException : DorririaException
    {
        public GroupException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("DorririaException11");
            GC.KeepAlive(this);
        }

        public GroupException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("DorririaException11");
            GC.KeepAlive(this);
        }

        public GroupException()
            : base(ApplicationStrings.GetString("DorririaException12"))
        {
            Name = ApplicationStrings.GetString("DorririaException11");
            GC.KeepAlive(this);
        }

        protected GroupException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Category for solid errors, with keys DorririaException13 and 14. Its subclass
    /// SolidsNotAllowedException uses keys spelled SolidsException, with an s, so a search for
    /// SolidException in the string table will not find them.
    /// </summary>
    [Serializable]
    public class SolidException : DorririaException
    {
        public SolidException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("DorririaException13");
            GC.KeepAlive(this);
        }

        public SolidException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("DorririaException13");
            GC.KeepAlive(this);
        }

        public SolidException()
            : base(ApplicationStrings.GetString("DorririaException14"))
        {
            Name = ApplicationStrings.GetString("DorririaException13");
            GC.KeepAlive(this);
        }

        protected SolidException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Derives from DorririaException, not from System.IO.IOException, so a catch for the framework
    /// IOException will not see it.
    /// </summary>
    [Serializable]
    public class DorririaIOException : DorririaException
    {
        public DorririaIOException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("DorririaException15");
            GC.KeepAlive(this);
        }

        public DorririaIOException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("DorririaException15");
            GC.KeepAlive(this);
        }

        public DorririaIOException()
            : base(ApplicationStrings.GetString("DorririaException16"))
        {
            Name = ApplicationStrings.GetString("DorririaException15");
            GC.KeepAlive(this);
        }

        protected DorririaIOException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Category for math errors. InvalidArrayIndexException narrows it, and a catch for
    /// MathException takes both.
    /// </summary>
    [Serializable]
    public class MathException : DorririaException
    {
        public MathException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("DorririaException17");
            GC.KeepAlive(this);
        }

        public MathException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("DorririaException17");
            GC.KeepAlive(this);
        }

        public MathException()
            : base(ApplicationStrings.GetString("DorririaException18"))
        {
            Name = ApplicationStrings.GetString("DorririaException17");
            GC.KeepAlive(this);
        }

        protected MathException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Category for operation errors and parent of the two Contour subtype exceptions, which divide
    /// the OperationException1 to 4 keys between them.
    /// </summary>
    [Serializable]
    public class OperationException : DorririaException
    {
        public OperationException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("DorririaException19");
            GC.KeepAlive(this);
        }

        public OperationException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("DorririaException19");
            GC.KeepAlive(this);
        }

        public OperationException()
            : base(ApplicationStrings.GetString("DorririaException20"))
        {
            Name = ApplicationStrings.GetString("DorririaException19");
            GC.KeepAlive(this);
        }

        protected OperationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Derives from DorririaException, not from System.SystemException, so handlers for framework
    /// system errors will not catch it.
    /// </summary>
    [Serializable]
    public class DorririaSystemException : DorririaException
    {
        /// <summary>
        /// Name key DorririaException21 and default message key DorririaException22, the last pair
        /// of the DorririaException-prefixed keys.
        /// </summary>
        public DorririaSystemException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("DorririaException21");
            GC.KeepAlive(this);
        }

        public DorririaSystemException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("DorririaException21");
            GC.KeepAlive(this);
        }

        public DorririaSystemException()
            : base(ApplicationStrings.GetString("DorririaException22"))
        {
            Name = ApplicationStrings.GetString("DorririaException21");
            GC.KeepAlive(this);
        }

        protected DorririaSystemException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// This construction passes through three constructors in order: DorririaException,
    /// DatabaseException, then this one. Name is assigned three times, and DatabaseException1 is
    /// the final value.
    /// </summary>
    [Serializable]
    public class IDNotFoundException : DatabaseException
    {
        public IDNotFoundException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("DatabaseException1");
            GC.KeepAlive(this);
        }

        public IDNotFoundException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("DatabaseException1");
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The default message is DatabaseException2, passed through DatabaseException(string).
        /// DatabaseException4, the parent's own default, is never used on this path.
        /// </summary>
        public IDNotFoundException()
            : base(ApplicationStrings.GetString("DatabaseException2"))
        {
            Name = ApplicationStrings.GetString("DatabaseException1");
            GC.KeepAlive(this);
        }

        protected IDNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Name key DatabaseException3, default message key DatabaseException4. This continues the
    /// lower-number-is-name order that IDNotFoundException uses with 1 and 2.
    /// </summary>
    [Serializable]
    public class EntityInvalidException : DatabaseException
    {
        public EntityInvalidException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("DatabaseException3");
            GC.KeepAlive(this);
        }

        public EntityInvalidException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("DatabaseException3");
            GC.KeepAlive(this);
        }

        public EntityInvalidException()
            : base(ApplicationStrings.GetString("DatabaseException4"))
        {
            Name = ApplicationStrings.GetString("DatabaseException3");
            GC.KeepAlive(this);
        }

        protected EntityInvalidException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// From here the DatabaseException keys swap order: the name is the higher number, 6, and the
    /// default message the lower, 5. EntityReadFailedException (8/7) and TypeMismatchException
    /// (10/9) do the same, unlike IDNotFoundException (1/2) and EntityInvalidException (3/4).
    /// </summary>
    [Serializable]
    public class EntityWriteFailedException : DatabaseException
    {
        public EntityWriteFailedException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("DatabaseException6");
            GC.KeepAlive(this);
        }

        public EntityWriteFailedException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("DatabaseException6");
            GC.KeepAlive(this);
        }

        public EntityWriteFailedException()
            : base(ApplicationStrings.GetString("DatabaseException5"))
        {
            Name = ApplicationStrings.GetString("DatabaseException6");
            GC.KeepAlive(this);
        }

        protected EntityWriteFailedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Name key DatabaseException8, message key DatabaseException7. Each DatabaseException key is
    /// used by exactly one class, so editing one entry changes the text of only one exception.
    /// </summary>
    [Serializable]
    public class EntityReadFailedException : DatabaseException
    {
        public EntityReadFailedException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("DatabaseException8");
            GC.KeepAlive(this);
        }

        public EntityReadFailedException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("DatabaseException8");
            GC.KeepAlive(this);
        }

        public EntityReadFailedException()
            : base(ApplicationStrings.GetString("DatabaseException7"))
        {
            Name = ApplicationStrings.GetString("DatabaseException8");
            GC.KeepAlive(this);
        }

        protected EntityReadFailedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Name key DatabaseException10, default message key DatabaseException9. This is a
    /// DatabaseException, not an InvalidCastException, so a catch for the framework cast error will
    /// not take it.
    /// </summary>
    [Serializable]
    public class TypeMismatchException : DatabaseException
    {
        public TypeMismatchException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("DatabaseException10");
            GC.KeepAlive(this);
        }

        public TypeMismatchException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("DatabaseException10");
            GC.KeepAlive(this);
        }

        public TypeMismatchException()
            : base(ApplicationStrings.GetString("DatabaseException9"))
        {
            Name = ApplicationStrings.GetString("DatabaseException10");
            GC.KeepAlive(this);
        }

        protected TypeMismatchException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Under NestingException. new OutputFileNotSpecifiedException() sets Name three times:
    /// DorririaException1, then DorririaException9, then NestingException1, which stays. Its
    /// message is the NestingException2 text.
    /// </summary>
    [Serializable]
    public class OutputFileNotSpecifiedException : NestingException
    {
        public OutputFileNotSpecifiedException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("NestingException1");
            GC.KeepAlive(this);
        }

        public OutputFileNotSpecifiedException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("NestingException1");
            GC.KeepAlive(this);
        }

        public OutputFileNotSpecifiedException()
            : base(ApplicationStrings.GetString("NestingException2"))
        {
            Name = ApplicationStrings.GetString("NestingException1");
            GC.KeepAlive(this);
        }

        protected OutputFileNotSpecifiedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Name key GroupException1, default message key GroupException2. If the GroupException1 entry
    /// is missing, Name reads "?!?&gt; GroupException1&lt;?!?", which still shows which key to add.
    /// </summary>
    [Serializable]
    public class InvalidGroupIDException : GroupException
    {
        public InvalidGroupIDException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("GroupException1");
            GC.KeepAlive(this);
        }

        public InvalidGroupIDException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("GroupException1");
            GC.KeepAlive(this);
        }

        public InvalidGroupIDException()
            : base(ApplicationStrings.GetString("GroupException2"))
        {
            Name = ApplicationStrings.GetString("GroupException1");
            GC.KeepAlive(this);
        }

        protected InvalidGroupIDException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Reverses the pairing used just above: GroupException4 is the name and GroupException3 the
    /// default message.
    /// </summary>
    [Serializable]
    public class InvalidGroupException : GroupException
    {
        public InvalidGroupException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("GroupException4");
            GC.KeepAlive(this);
        }

        public InvalidGroupException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("GroupException4");
            GC.KeepAlive(this);
        }

        public InvalidGroupException()
            : base(ApplicationStrings.GetString("GroupException3"))
        {
            Name = ApplicationStrings.GetString("GroupException4");
            GC.KeepAlive(this);
        }

        protected InvalidGroupException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Name key SolidsException1, default message key SolidsException2. The DorririaException13
    /// name set by the base SolidException constructor is overwritten.
    /// </summary>
    [Serializable]
    public class SolidsNotAllowedException : SolidException
    {
        public SolidsNotAllowedException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("SolidsException1");
            GC.KeepAlive(this);
        }

        public SolidsNotAllowedException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("SolidsException1");
            GC.KeepAlive(this);
        }

        public SolidsNotAllowedException()
            : base(ApplicationStrings.GetString("SolidsException2"))
        {
            Name = ApplicationStrings.GetString("SolidsException1");
            GC.KeepAlive(this);
        }

        protected SolidsNotAllowedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Classed under DorririaIOException. Its name uses IOException2 and its default message uses
    /// IOException1.
    /// </summary>
    [Serializable]
    public class NullParameterEditingDialogException : DorririaIOException
    {
        public NullParameterEditingDialogException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("IOException2");
            GC.KeepAlive(this);
        }

        public NullParameterEditingDialogException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("IOException2");
            GC.KeepAlive(this);
        }

        public NullParameterEditingDialogException()
            : base(ApplicationStrings.GetString("IOException1"))
        {
            Name = ApplicationStrings.GetString("IOException2");
            GC.KeepAlive(this);
        }

        protected NullParameterEditingDialogException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Derives from MathException, not System.IndexOutOfRangeException, so framework index handlers
    /// will not catch it. Name key MathException1, default message key MathException2.
    /// </summary>
    [Serializable]
    public class InvalidArrayIndexException : MathException
    {
        public InvalidArrayIndexException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("MathException1");
            GC.KeepAlive(this);
        }

        public InvalidArrayIndexException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("MathException1");
            GC.KeepAlive(this);
        }

        public InvalidArrayIndexException()
            : base(ApplicationStrings.GetString("MathException2"))
        {
            Name = ApplicationStrings.GetString("MathException1");
            GC.KeepAlive(this);
        }

        protected InvalidArrayIndexException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Name key OperationException2, default message key OperationException1.
    /// Contour3DSubtypeException takes 4 and 3 in the same order, so the two classes never share a
    /// key.
    /// </summary>
    [Serializable]
    public class Contour2DSubtypeException : OperationException
    {
        public Contour2DSubtypeException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("OperationException2");
            GC.KeepAlive(this);
        }

        public Contour2DSubtypeException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("OperationException2");
            GC.KeepAlive(this);
        }

        public Contour2DSubtypeException()
            : base(ApplicationStrings.GetString("OperationException1"))
        {
            Name = ApplicationStrings.GetString("OperationException2");
            GC.KeepAlive(this);
        }

        protected Contour2DSubtypeException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Same shape as Contour2DSubtypeException, and a catch for OperationException takes both.
    /// </summary>
    [Serializable]
    public class Contour3DSubtypeException : OperationException
    {
        public Contour3DSubtypeException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("OperationException4");
            GC.KeepAlive(this);
        }

        public Contour3DSubtypeException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("OperationException4");
            GC.KeepAlive(this);
        }

        public Contour3DSubtypeException()
            : base(ApplicationStrings.GetString("OperationException3"))
        {
            Name = ApplicationStrings.GetString("OperationException4");
            GC.KeepAlive(this);
        }

        protected Contour3DSubtypeException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// Classed under DorririaSystemException. The name key is SystemException1 and the default
    /// message key is SystemException2.
    /// </summary>
    [Serializable]
    public class LibraryFreeFailedException : DorririaSystemException
    {
        public LibraryFreeFailedException(string Message, Exception InnerException)
            : base(Message, InnerException)
        {
            Name = ApplicationStrings.GetString("SystemException1");
            GC.KeepAlive(this);
        }

        public LibraryFreeFailedException(string Message)
            : base(Message)
        {
            Name = ApplicationStrings.GetString("SystemException1");
            GC.KeepAlive(this);
        }

        public LibraryFreeFailedException()
            : base(ApplicationStrings.GetString("SystemException2"))
        {
            Name = ApplicationStrings.GetString("SystemException1");
            GC.KeepAlive(this);
        }

        protected LibraryFreeFailedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
