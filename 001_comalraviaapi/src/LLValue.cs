/*
 * Wraps one LLInstance in a mutable holder, so callers can build, test, read and change a value
 * without knowing its concrete kind. Queries, conversions and container calls all go to fInstance,
 * and each typed setter that takes no key swaps fInstance for a newly built instance of the
 * matching kind. Elements are reached by position n, by name (a String or an LLValue), or by both,
 * and each typed reader fetches the element through fInstance.get before converting it. Copying a
 * wrapper shares its instance. The static crack and read rebuild a value from a text stream or an
 * int-tagged stream, and both fall back to undefined.
 */
using System;
using java.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using java.security;

namespace com.alravia.api
{
    public class LLValue
    {
        /// <summary>
        /// Type codes that fInstance.type() returns and that the isX tests and read compare
        /// against. This class only ever tests them for equality, so their signs and sizes carry no
        /// order. For example, isDouble() only asks whether type() equals LL_DOUBLE.
        /// </summary>
        public const int LL_UNDEFINED = 0;
        public const int LL_NOTSET = 7;
        public const int LL_ERROR = 1;
        public const int LL_INTEGER = 2;
        public const int LL_STRING = -1;
        public const int LL_BYTE = -6;
        public const int LL_DOUBLE = -4;
        public const int LL_DATE = -7;
        public const int LL_BOOLEAN = 5;
        public const int LL_ASSOC = -18;
        public const int LL_LIST = -2;
        public const int LL_LONG = -8;
        public const int LL_RECORD = -109;
        public const int LL_TABLE = -110;
        public const int LL_POINT = 17;
        /// <summary>
        /// LL_TRUE and LL_FALSE reuse the numbers 1 and 0 that LL_ERROR and LL_UNDEFINED also use.
        /// No method here compares type() or a read tag with them, so within this class they do not
        /// act as kind codes.
        /// </summary>
        public const int LL_TRUE = 1;
        public const int LL_FALSE = 0;
        /// <summary>
        /// The only state. Constructors and the setX methods that take no key replace it. The setX,
        /// add and remove methods that take a position or a name leave it in place and pass the
        /// change to it. No method checks it for null, so a null instance, such as one passed to
        /// LLValue(LLInstance), makes every forwarding call throw NullReferenceException.
        /// </summary>
        [JavaFlags(0x4)]
        public LLInstance fInstance;

        /// <summary>
        /// With no argument the value holds an LLUndefined, the same state that valueOf() and
        /// setUndefined() give. Use setNotSet() when the not-set kind is wanted instead, since this
        /// class treats undefined and not set as two separate codes.
        /// </summary>
        public LLValue()
        {
            fInstance = new LLUndefined();
        }

        /// <summary>
        /// Each primitive constructor picks the instance kind from the C# type of its argument. So
        /// new LLValue(5) holds an LLInteger and new LLValue(5L) holds an LLLong. The boxed
        /// java.lang forms map to the same kinds as their primitives.
        /// </summary>
        public LLValue(int value)
        {
            fInstance = new LLInteger(value);
        }

        public LLValue(long value)
        {
            fInstance = new LLLong(value);
        }

        public LLValue(java.lang.Integer value)
        {
            fInstance = new LLInteger(value);
        }

        public LLValue(java.lang.Long value)
        {
            fInstance = new LLLong(value);
        }

        /// <summary>
        /// float and java.lang.Float also go to LLDouble. No type code here stands for single
        /// precision, so a float ends up in the double kind.
        /// </summary>
        public LLValue(float value)
        {
            fInstance = new LLDouble(value);
        }

        public LLValue(double value)
        {
            fInstance = new LLDouble(value);
        }

        public LLValue(java.lang.Float value)
        {
            fInstance = new LLDouble(value);
        }

        public LLValue(java.lang.Double value)
        {
            fInstance = new LLDouble(value);
        }

        public LLValue(bool value)
        {
            fInstance = new LLBoolean(value);
        }

        public LLValue(java.lang.Boolean value)
        {
            fInstance = new LLBoolean(value);
        }

        /// <summary>
        /// A single char is stored through LLString, the same kind as a String, not as a number. So
        /// add('x') and add("x") both append an LLString-backed element.
        /// </summary>
        public LLValue(char value)
        {
            fInstance = new LLString(value);
        }

        public LLValue(String value)
        {
            fInstance = new LLString(value);
        }

        public LLValue(Date value)
        {
            fInstance = new LLDate(value);
        }

        /// <summary>
        /// The six parts go to LLDate unchanged and in this order. Nothing here checks their ranges
        /// or decides whether months start at 0 or 1; that rule belongs to LLDate.
        /// </summary>
        public LLValue(int year, int month, int day, int hour, int minute, int second)
        {
            fInstance = new LLDate(year, month, day, hour, minute, second);
        }

        /// <summary>
        /// Shares rather than copies: both wrappers end up pointing at one LLInstance. Calls such
        /// as add, set or remove made through either wrapper reach that same object. A later
        /// key-less setX() replaces fInstance only in the wrapper it is called on. A null argument
        /// throws NullReferenceException when value.fInstance is read.
        /// </summary>
        public LLValue(LLValue value)
        {
            fInstance = value.fInstance;
        }

        /// <summary>
        /// Wraps the given instance as it is, with no null check. crack and read use this to return
        /// what they parsed.
        /// </summary>
        public LLValue(LLInstance instance)
        {
            fInstance = instance;
        }

        /// <summary>
        /// Static factories, one for each constructor. Each returns a new wrapper built by the
        /// constructor with the same argument list, so the kind rules above apply unchanged.
        /// </summary>
        public static LLValue valueOf()
        {
            return (new LLValue());
        }

        public static LLValue valueOf(int value)
        {
            return (new LLValue(value));
        }

        public static LLValue valueOf(long value)
        {
            return (new LLValue(value));
        }

        public static LLValue valueOf(java.lang.Integer value)
        {
            return (new LLValue(value));
        }

        public static LLValue valueOf(java.lang.Long value)
        {
            return (new LLValue(value));
        }

        public static LLValue valueOf(float value)
        {
            return (new LLValue(value));
        }

        public static LLValue valueOf(double value)
        {
            return (new LLValue(value));
        }

        public static LLValue valueOf(java.lang.Float value)
        {
            return (new LLValue(value));
        }

        public static LLValue valueOf(java.lang.Double value)
        {
            return (new LLValue(value));
        }

        public static LLValue valueOf(bool value)
        {
            return (new LLValue(value));
        }

        public static LLValue valueOf(java.lang.Boolean value)
        {
            return (new LLValue(value));
        }

        public static LLValue valueOf(char value)
        {
            return (new LLValue(value));
        }

        public static LLValue valueOf(String value)
        {
            return (new LLValue(value));
        }

        public static LLValue valueOf(Date value)
        {
            return (new LLValue(value));
        }

        public static LLValue valueOf(int year, int month, int day, int hour, int minute, int second)
        {
            return (new LLValue(year, month, day, hour, minute, second));
        }

        /// <summary>
        /// Goes through the copy constructor, so the result shares its instance with the argument
        /// instead of holding a copy.
        /// </summary>
        public static LLValue valueOf(LLValue value)
        {
            return (new LLValue(value));
        }

        /// <summary>
        /// Every isX and isNotX pair asks fInstance.type() once and compares it with a single code,
        /// so the two members of a pair always give opposite answers for the same value.
        /// </summary>
        public virtual bool isUndefined()
        {
            return (fInstance.type() == LL_UNDEFINED);
        }

        /// <summary>
        /// True for every kind other than LL_UNDEFINED, which includes not-set and error values.
        /// </summary>
        public virtual bool isDefined()
        {
            return (fInstance.type() != LL_UNDEFINED);
        }

        public virtual bool isError()
        {
            return (fInstance.type() == LL_ERROR);
        }

        public virtual bool isNotError()
        {
            return (fInstance.type() != LL_ERROR);
        }

        public virtual bool isString()
        {
            return (fInstance.type() == LL_STRING);
        }

        public virtual bool isNotString()
        {
            return (fInstance.type() != LL_STRING);
        }

        public virtual bool isInteger()
        {
            return (fInstance.type() == LL_INTEGER);
        }

        public virtual bool isNotInteger()
        {
            return (fInstance.type() != LL_INTEGER);
        }

        /// <summary>
        /// The polarity is reversed here: isSet is the negative test, true for every type code
        /// except LL_NOTSET. So a value whose type is LL_UNDEFINED or LL_ERROR still passes
        /// isSet(). Combine it with isDefined() to rule out both empty kinds.
        /// </summary>
        public virtual bool isSet()
        {
            return (fInstance.type() != LL_NOTSET);
        }

        public virtual bool isNotSet()
        {
            return (fInstance.type() == LL_NOTSET);
        }

        public virtual bool isBoolean()
        {
            return (fInstance.type() == LL_BOOLEAN);
        }

        public virtual bool isNotBoolean()
        {
            return (fInstance.type() != LL_BOOLEAN);
        }

        public virtual bool isDouble()
        {
            return (fInstance.type() == LL_DOUBLE);
        }

        public virtual bool isNotDouble()
        {
            return (fInstance.type() != LL_DOUBLE);
        }

        public virtual bool isDate()
        {
            return (fInstance.type() == LL_DATE);
        }

        public virtual bool isNotDate()
        {
            return (fInstance.type() != LL_DATE);
        }

        public virtual bool isList()
        {
            return (fInstance.type() == LL_LIST);
        }

        public virtual bool isNotList()
        {
            return (fInstance.type() != LL_LIST);
        }

        public virtual bool isAssoc()
        {
            return (fInstance.type() == LL_ASSOC);
        }

        public virtual bool isNotAssoc()
        {
            return (fInstance.type() != LL_ASSOC);
        }

        public virtual bool isRecord()
        {
            return (fInstance.type() == LL_RECORD);
        }

        public virtual bool isNotRecord()
        {
            return (fInstance.type() != LL_RECORD);
        }

        public virtual bool isTable()
        {
            return (fInstance.type() == LL_TABLE);
        }

        public virtual bool isNotTable()
        {
            return (fInstance.type() != LL_TABLE);
        }

        public virtual bool isPoint()
        {
            return (fInstance.type() == LL_POINT);
        }

        public virtual bool isNotPoint()
        {
            return (fInstance.type() != LL_POINT);
        }

        public virtual bool isLong()
        {
            return (fInstance.type() == LL_LONG);
        }

        public virtual bool isNotLong()
        {
            return (fInstance.type() != LL_LONG);
        }

        /// <summary>
        /// Conversions go straight to the instance. What happens when the kind cannot be converted,
        /// for example toDate() on an integer, is decided there, not here.
        /// </summary>
        public virtual int toInteger()
        {
            return (fInstance.toInteger());
        }

        /// <summary>
        /// Renders this value itself. The lower-case toString(n), toString(name) and toString(n,
        /// name) overloads below are separate methods that convert one element of a container.
        /// </summary>
        public override String ToString()
        {
            return (fInstance.ToString());
        }

        public virtual double toDouble()
        {
            return (fInstance.toDouble());
        }

        public virtual long toLong()
        {
            return (fInstance.toLong());
        }

        /// <summary>
        /// A toLong with an argument fetches an element first and then converts it: toLong(2) is
        /// fInstance.get(2).toLong(). If get returns null, the call throws NullReferenceException
        /// here.
        /// </summary>
        public virtual long toLong(int n)
        {
            return (fInstance.get(n).toLong());
        }

        public virtual long toLong(String name)
        {
            return (fInstance.get(name).toLong());
        }

        /// <summary>
        /// The two-key form passes n and name together to a single get(n, name) call. How the two
        /// keys are combined is decided by the instance.
        /// </summary>
        public virtual long toLong(int n, String name)
        {
            return (fInstance.get(n, name).toLong());
        }

        public virtual long toLong(int n, LLValue name)
        {
            return (fInstance.get(n, name).toLong());
        }

        public virtual bool toBoolean()
        {
            return (fInstance.toBoolean());
        }

        public virtual Date toDate()
        {
            return (fInstance.toDate());
        }

        /// <summary>
        /// Returns a new wrapper around the same instance, not a deep copy. Changing the returned
        /// wrapper's kind with a key-less setX() leaves this wrapper as it was, but container
        /// changes made through either wrapper reach the shared instance.
        /// </summary>
        public virtual LLValue toValue()
        {
            return (new LLValue(this));
        }

        /// <summary>
        /// Each key-less setter replaces the held instance outright and returns this, so calls
        /// chain, as in new LLValue().setNotSet(). The old instance is dropped from this wrapper
        /// only and stays in any other wrapper that shares it.
        /// </summary>
        public virtual LLValue setUndefined()
        {
            fInstance = new LLUndefined();
            return (this);
        }

        public virtual LLValue setNotSet()
        {
            fInstance = new LLNotSet();
            return (this);
        }

        /// <summary>
        /// The given int is stored inside a new LLError without any check on its value.
        /// </summary>
        public virtual LLValue setError(int value)
        {
            fInstance = new LLError(value);
            return (this);
        }

        public virtual LLValue setInteger(int value)
        {
            fInstance = new LLInteger(value);
            return (this);
        }

        public virtual LLValue setInteger(java.lang.Integer value)
        {
            fInstance = new LLInteger(value);
            return (this);
        }

        /// <summary>
        /// The String overloads pass the text to the instance constructor without parsing it here.
        /// A malformed string is dealt with by LLInteger, LLDouble or LLLong, not by this class.
        /// </summary>
        public virtual LLValue setInteger(String value)
        {
            fInstance = new LLInteger(value);
            return (this);
        }

        public virtual LLValue setDouble(float value)
        {
            fInstance = new LLDouble(value);
            return (this);
        }

        public virtual LLValue setDouble(java.lang.Float value)
        {
            fInstance = new LLDouble(value);
            return (this);
        }

        public virtual LLValue setDouble(double value)
        {
            fInstance = new LLDouble(value);
            return (this);
        }

        public virtual LLValue setDouble(java.lang.Double value)
        {
            fInstance = new LLDouble(value);
            return (this);
        }

        public virtual LLValue setDouble(String value)
        {
            fInstance = new LLDouble(value);
            return (this);
        }

        public virtual LLValue setString(String value)
        {
            fInstance = new LLString(value);
            return (this);
        }

        public virtual LLValue setDate(Date value)
        {
            fInstance = new LLDate(value);
            return (this);
        }

        public virtual LLValue setBoolean(bool value)
        {
            fInstance = new LLBoolean(value);
            return (this);
        }

        /// <summary>
        /// Like the copy constructor, this leaves both wrappers sharing one instance, so no copy of
        /// the data is made.
        /// </summary>
        public virtual LLValue setValue(LLValue value)
        {
            fInstance = value.fInstance;
            return (this);
        }

        /// <summary>
        /// setList, setRecord, setTable and setAssoc each start from a fresh instance built with no
        /// arguments. Calling one on a value that already holds that kind drops the old contents
        /// from this wrapper.
        /// </summary>
        public virtual LLValue setList()
        {
            fInstance = new LLList();
            return (this);
        }

        public virtual LLValue setRecord()
        {
            fInstance = new LLRecord();
            return (this);
        }

        public virtual LLValue setTable()
        {
            fInstance = new LLTable();
            return (this);
        }

        public virtual LLValue setAssoc()
        {
            fInstance = new LLAssoc();
            return (this);
        }

        /// <summary>
        /// The LLValue argument goes to the LLAssoc constructor. setAssocNotSet and the keyed
        /// setAssoc overloads build on this method.
        /// </summary>
        public virtual LLValue setAssoc(LLValue value)
        {
            fInstance = new LLAssoc(value);
            return (this);
        }

        public virtual LLValue setLong(long value)
        {
            fInstance = new LLLong(value);
            return (this);
        }

        public virtual LLValue setLong(java.lang.Long value)
        {
            fInstance = new LLLong(value);
            return (this);
        }

        public virtual LLValue setLong(String value)
        {
            fInstance = new LLLong(value);
            return (this);
        }

        /// <summary>
        /// setLong(int) and setLong(Integer) exist so a small number can still be stored as an
        /// LLLong. new LLValue(5) would pick the int constructor and give an LLInteger instead.
        /// </summary>
        public virtual LLValue setLong(int value)
        {
            fInstance = new LLLong(value);
            return (this);
        }

        public virtual LLValue setLong(java.lang.Integer value)
        {
            fInstance = new LLLong(value);
            return (this);
        }

        /// <summary>
        /// Passes a newly made not-set value to setAssoc(LLValue), so v.setAssocNotSet() does the
        /// same as v.setAssoc(new LLValue().setNotSet()).
        /// </summary>
        public virtual LLValue setAssocNotSet()
        {
            return (setAssoc(new LLValue().setNotSet()));
        }

        /// <summary>
        /// size and width are what Equals compares before it asks the instance itself. There,
        /// measure treats an LLIllegalOperationException from either one as 0.
        /// </summary>
        public virtual int size()
        {
            return (fInstance.size());
        }

        public virtual int width()
        {
            return (fInstance.width());
        }

        public virtual int type()
        {
            return (fInstance.type());
        }

        /// <summary>
        /// n is passed on as it is. What a smaller or negative n does to existing elements is the
        /// instance's rule.
        /// </summary>
        public virtual void setSize(int n)
        {
            fInstance.setSize(n);
        }

        /// <summary>
        /// With no argument, nothing is passed along, and the int that fInstance.add() returns
        /// comes back unchanged.
        /// </summary>
        public virtual int add()
        {
            return ((fInstance.add()));
        }

        /// <summary>
        /// Each add overload wraps the raw value in a new LLValue of the kind its constructor picks
        /// and returns the int that fInstance.add reports. For example, add(5) appends an LLInteger
        /// and add(5L) appends an LLLong.
        /// </summary>
        public virtual int add(int value)
        {
            return ((fInstance.add(new LLValue(value))));
        }

        public virtual int add(long value)
        {
            return ((fInstance.add(new LLValue(value))));
        }

        public virtual int add(java.lang.Integer value)
        {
            return ((fInstance.add(new LLValue(value))));
        }

        public virtual int add(java.lang.Long value)
        {
            return ((fInstance.add(new LLValue(value))));
        }

        public virtual int add(float value)
        {
            return ((fInstance.add(new LLValue(value))));
        }

        public virtual int add(double value)
        {
            return ((fInstance.add(new LLValue(value))));
        }

        public virtual int add(java.lang.Float value)
        {
            return ((fInstance.add(new LLValue(value))));
        }

        public virtual int add(java.lang.Double value)
        {
            return ((fInstance.add(new LLValue(value))));
        }

        public virtual int add(bool value)
        {
            return ((fInstance.add(new LLValue(value))));
        }

        public virtual int add(java.lang.Boolean value)
        {
            return ((fInstance.add(new LLValue(value))));
        }

        public virtual int add(char value)
        {
            return ((fInstance.add(new LLValue(value))));
        }

        public virtual int add(String value)
        {
            return ((fInstance.add(new LLValue(value))));
        }

        public virtual int add(Date value)
        {
            return ((fInstance.add(new LLValue(value))));
        }

        /// <summary>
        /// The date form builds the element through the six-part constructor, so the new element is
        /// LLDate-backed.
        /// </summary>
        public virtual int add(int year, int month, int day, int hour, int minute, int second)
        {
            return ((fInstance.add(new LLValue(year, month, day, hour, minute, second))));
        }

        /// <summary>
        /// The caller's wrapper is passed on as it is, not wrapped again, so whatever the container
        /// keeps is that same object, sharing its instance with the caller.
        /// </summary>
        public virtual int add(LLValue value)
        {
            return ((fInstance.add(value)));
        }

        /// <summary>
        /// The named forms take the name as a String or as an LLValue, and both reach
        /// fInstance.add(name, value). The instance decides what a repeated name does.
        /// </summary>
        public virtual int add(String name, int value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(LLValue name, int value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(String name, long value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(LLValue name, long value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(String name, java.lang.Integer value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(LLValue name, java.lang.Integer value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(String name, java.lang.Long value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(LLValue name, java.lang.Long value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(String name, float value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(LLValue name, float value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(String name, double value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(LLValue name, double value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(String name, java.lang.Float value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(LLValue name, java.lang.Float value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(String name, java.lang.Double value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(LLValue name, java.lang.Double value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(String name, bool value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(LLValue name, bool value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(String name, java.lang.Boolean value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(LLValue name, java.lang.Boolean value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(String name, char value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(LLValue name, char value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(String name, String value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(LLValue name, String value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(String name, Date value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(LLValue name, Date value)
        {
            return ((fInstance.add(name, new LLValue(value))));
        }

        public virtual int add(String name, int year, int month, int day, int hour, int minute, int second)
        {
            return ((fInstance.add(name, new LLValue(year, month, day, hour, minute, second))));
        }

        public virtual int add(LLValue name, int year, int month, int day, int hour, int minute, int second)
        {
            return ((fInstance.add(name, new LLValue(year, month, day, hour, minute, second))));
        }

        /// <summary>
        /// As with add(LLValue), the caller's own wrapper goes into the container under the given
        /// name. Only the raw-value overloads make a new wrapper.
        /// </summary>
        public virtual int add(String name, LLValue value)
        {
            return ((fInstance.add(name, value)));
        }

        public virtual int add(LLValue name, LLValue value)
        {
            return ((fInstance.add(name, value)));
        }

        /// <summary>
        /// Returns the element wrapper from get(n) as it is, without the new wrapper that toValue()
        /// makes. So setX() calls on the result act on the very object that get returned.
        /// </summary>
        public virtual LLValue toValue(int n)
        {
            return ((fInstance.get(n)));
        }

        /// <summary>
        /// Typed element readers fetch by position and then convert: toInteger(0) is
        /// fInstance.get(0).toInteger().
        /// </summary>
        public virtual int toInteger(int n)
        {
            return ((fInstance.get(n).toInteger()));
        }

        /// <summary>
        /// A separate overload from ToString(). C# names are case-sensitive, so toString(0)
        /// converts element 0 while ToString() renders this whole value.
        /// </summary>
        public virtual String toString(int n)
        {
            return ((fInstance.get(n).ToString()));
        }

        public virtual double toDouble(int n)
        {
            return ((fInstance.get(n).toDouble()));
        }

        public virtual bool toBoolean(int n)
        {
            return ((fInstance.get(n).toBoolean()));
        }

        public virtual Date toDate(int n)
        {
            return ((fInstance.get(n).toDate()));
        }

        /// <summary>
        /// Name lookups take the key as a String or as an LLValue and pass either one unchanged to
        /// the matching fInstance.get overload.
        /// </summary>
        public virtual LLValue toValue(String name)
        {
            return ((fInstance.get(name)));
        }

        public virtual LLValue toValue(LLValue name)
        {
            return ((fInstance.get(name)));
        }

        public virtual int toInteger(String name)
        {
            return ((fInstance.get(name).toInteger()));
        }

        public virtual int toInteger(LLValue name)
        {
            return ((fInstance.get(name).toInteger()));
        }

        public virtual String toString(String name)
        {
            return ((fInstance.get(name).ToString()));
        }

        public virtual String toString(LLValue name)
        {
            return ((fInstance.get(name).ToString()));
        }

        public virtual double toDouble(String name)
        {
            return ((fInstance.get(name).toDouble()));
        }

        public virtual bool toBoolean(String name)
        {
            return ((fInstance.get(name).toBoolean()));
        }

        public virtual bool toBoolean(LLValue name)
        {
            return ((fInstance.get(name).toBoolean()));
        }

        public virtual Date toDate(String name)
        {
            return ((fInstance.get(name).toDate()));
        }

        public virtual Date toDate(LLValue name)
        {
            return ((fInstance.get(name).toDate()));
        }

        /// <summary>
        /// The position-and-name readers all make one get(n, name) call and then convert its
        /// result, just like the single-key readers above.
        /// </summary>
        public virtual LLValue toValue(int n, String name)
        {
            return ((fInstance.get(n, name)));
        }

        public virtual LLValue toValue(int n, LLValue name)
        {
            return ((fInstance.get(n, name)));
        }

        public virtual int toInteger(int n, String name)
        {
            return ((fInstance.get(n, name).toInteger()));
        }

        public virtual int toInteger(int n, LLValue name)
        {
            return ((fInstance.get(n, name).toInteger()));
        }

        public virtual String toString(int n, String name)
        {
            return ((fInstance.get(n, name).ToString()));
        }

        public virtual String toString(int n, LLValue name)
        {
            return ((fInstance.get(n, name).ToString()));
        }

        public virtual double toDouble(int n, String name)
        {
            return ((fInstance.get(n, name).toDouble()));
        }

        public virtual double toDouble(int n, LLValue name)
        {
            return ((fInstance.get(n, name).toDouble()));
        }

        public virtual bool toBoolean(int n, String name)
        {
            return ((fInstance.get(n, name).toBoolean()));
        }

        public virtual bool toBoolean(int n, LLValue name)
        {
            return ((fInstance.get(n, name).toBoolean()));
        }

        public virtual Date toDate(int n, String name)
        {
            return ((fInstance.get(n, name).toDate()));
        }

        public virtual Date toDate(int n, LLValue name)
        {
            return ((fInstance.get(n, name).toDate()));
        }

        /// <summary>
        /// Element setters build a new LLValue on each call and store it through fInstance.set, so
        /// no two slots share a wrapper made here. setUndefined(n) stores a default-constructed,
        /// undefined value.
        /// </summary>
        public virtual void setUndefined(int n)
        {
            fInstance.set(n, new LLValue());
        }

        public virtual void setNotSet(int n)
        {
            fInstance.set(n, new LLValue().setNotSet());
        }

        public virtual void setError(int n, int value)
        {
            fInstance.set(n, new LLValue().setError(value));
        }

        public virtual void setInteger(int n, int value)
        {
            fInstance.set(n, new LLValue(value));
        }

        public virtual void setInteger(int n, java.lang.Integer value)
        {
            fInstance.set(n, new LLValue(value));
        }

        /// <summary>
        /// The text is handed to setInteger(String) on the new wrapper, so the parsing rules are
        /// LLInteger's. setLong and setDouble with String values work the same way through LLLong
        /// and LLDouble.
        /// </summary>
        public virtual void setInteger(int n, String value)
        {
            fInstance.set(n, new LLValue().setInteger(value));
        }

        /// <summary>
        /// Goes through setLong(int) rather than new LLValue(value), because the int constructor
        /// would store an LLInteger. The Integer overload below follows the same route for the same
        /// reason.
        /// </summary>
        public virtual void setLong(int n, int value)
        {
            fInstance.set(n, new LLValue().setLong(value));
        }

        public virtual void setLong(int n, java.lang.Integer value)
        {
            fInstance.set(n, new LLValue().setLong(value));
        }

        public virtual void setLong(int n, long value)
        {
            fInstance.set(n, new LLValue(value));
        }

        public virtual void setLong(int n, java.lang.Long value)
        {
            fInstance.set(n, new LLValue(value));
        }

        public virtual void setLong(int n, String value)
        {
            fInstance.set(n, new LLValue().setLong(value));
        }

        public virtual void setDouble(int n, String value)
        {
            fInstance.set(n, new LLValue().setDouble(value));
        }

        public virtual void setDouble(int n, float value)
        {
            fInstance.set(n, new LLValue(value));
        }

        public virtual void setDouble(int n, java.lang.Float value)
        {
            fInstance.set(n, new LLValue(value));
        }

        public virtual void setDouble(int n, double value)
        {
            fInstance.set(n, new LLValue(value));
        }

        public virtual void setDouble(int n, java.lang.Double value)
        {
            fInstance.set(n, new LLValue(value));
        }

        public virtual void setString(int n, String value)
        {
            fInstance.set(n, new LLValue(value));
        }

        public virtual void setDate(int n, Date value)
        {
            fInstance.set(n, new LLValue(value));
        }

        public virtual void setBoolean(int n, bool value)
        {
            fInstance.set(n, new LLValue(value));
        }

        /// <summary>
        /// Puts a new wrapper holding a freshly constructed list at slot n. The record, table and
        /// assoc forms below do the same with their own kinds.
        /// </summary>
        public virtual void setList(int n)
        {
            fInstance.set(n, new LLValue().setList());
        }

        public virtual void setRecord(int n)
        {
            fInstance.set(n, new LLValue().setRecord());
        }

        public virtual void setTable(int n)
        {
            fInstance.set(n, new LLValue().setTable());
        }

        public virtual void setAssoc(int n)
        {
            fInstance.set(n, new LLValue().setAssoc());
        }

        public virtual void setAssoc(int n, LLValue value)
        {
            fInstance.set(n, new LLValue().setAssoc(value));
        }

        /// <summary>
        /// Stores an assoc built the way setAssocNotSet() builds one, around a not-set value.
        /// </summary>
        public virtual void setAssocNotSet(int n)
        {
            fInstance.set(n, new LLValue().setAssocNotSet());
        }

        /// <summary>
        /// Unlike the typed setters, this passes the caller's own wrapper with no copy, so the
        /// stored element and the caller share one instance.
        /// </summary>
        public virtual void setValue(int n, LLValue value)
        {
            fInstance.set(n, value);
        }

        /// <summary>
        /// Named setters mirror the positional ones. Each comes in a String-name overload and an
        /// LLValue-name overload that differ only in which fInstance.set overload they reach.
        /// </summary>
        public virtual void setUndefined(String name)
        {
            fInstance.set(name, new LLValue());
        }

        public virtual void setUndefined(LLValue name)
        {
            fInstance.set(name, new LLValue());
        }

        public virtual void setNotSet(String name)
        {
            fInstance.set(name, new LLValue().setNotSet());
        }

        public virtual void setNotSet(LLValue name)
        {
            fInstance.set(name, new LLValue().setNotSet());
        }

        public virtual void setError(String name, int value)
        {
            fInstance.set(name, new LLValue().setError(value));
        }

        public virtual void setError(LLValue name, int value)
        {
            fInstance.set(name, new LLValue().setError(value));
        }

        public virtual void setInteger(String name, int value)
        {
            fInstance.set(name, new LLValue(value));
        }

        public virtual void setInteger(LLValue name, int value)
        {
            fInstance.set(name, new LLValue(value));
        }

        public virtual void setInteger(String name, java.lang.Integer value)
        {
            fInstance.set(name, new LLValue(value));
        }

        public virtual void setInteger(LLValue name, java.lang.Integer value)
        {
            fInstance.set(name, new LLValue(value));
        }

        public virtual void setInteger(String name, String value)
        {
            fInstance.set(name, new LLValue().setInteger(value));
        }

        public virtual void setInteger(LLValue name, String value)
        {
            fInstance.set(name, new LLValue().setInteger(value));
        }

        /// <summary>
        /// Named setLong with an int or Integer also goes through setLong on a new wrapper, so the
        /// element is LLLong-backed rather than LLInteger-backed.
        /// </summary>
        public virtual void setLong(String name, int value)
        {
            fInstance.set(name, new LLValue().setLong(value));
        }

        public virtual void setLong(LLValue name, int value)
        {
            fInstance.set(name, new LLValue().setLong(value));
        }

        public virtual void setLong(String name, java.lang.Integer value)
        {
            fInstance.set(name, new LLValue().setLong(value));
        }

        public virtual void setLong(LLValue name, java.lang.Integer value)
        {
            fInstance.set(name, new LLValue().setLong(value));
        }

        public virtual void setLong(String name, String value)
        {
            fInstance.set(name, new LLValue().setLong(value));
        }

        public virtual void setLong(LLValue name, String value)
        {
            fInstance.set(name, new LLValue().setLong(value));
        }

        public virtual void setDouble(String name, float value)
        {
            fInstance.set(name, new LLValue(value));
        }

        public virtual void setDouble(LLValue name, float value)
        {
            fInstance.set(name, new LLValue(value));
        }

        public virtual void setDouble(String name, java.lang.Float value)
        {
            fInstance.set(name, new LLValue(value));
        }

        public virtual void setDouble(LLValue name, java.lang.Float value)
        {
            fInstance.set(name, new LLValue(value));
        }

        public virtual void setDouble(String name, double value)
        {
            fInstance.set(name, new LLValue(value));
        }

        public virtual void setDouble(LLValue name, double value)
        {
            fInstance.set(name, new LLValue(value));
        }

        public virtual void setDouble(String name, java.lang.Double value)
        {
            fInstance.set(name, new LLValue(value));
        }

        public virtual void setDouble(LLValue name, java.lang.Double value)
        {
            fInstance.set(name, new LLValue(value));
        }

        public virtual void setDouble(String name, String value)
        {
            fInstance.set(name, new LLValue().setDouble(value));
        }

        public virtual void setDouble(LLValue name, String value)
        {
            fInstance.set(name, new LLValue().setDouble(value));
        }

        public virtual void setString(String name, String value)
        {
            fInstance.set(name, new LLValue(value));
        }

        public virtual void setString(LLValue name, String value)
        {
            fInstance.set(name, new LLValue(value));
        }

        public virtual void setDate(String name, Date value)
        {
            fInstance.set(name, new LLValue(value));
        }

        public virtual void setDate(LLValue name, Date value)
        {
            fInstance.set(name, new LLValue(value));
        }

        public virtual void setBoolean(String name, bool value)
        {
            fInstance.set(name, new LLValue(value));
        }

        public virtual void setBoolean(LLValue name, bool value)
        {
            fInstance.set(name, new LLValue(value));
        }

        public virtual void setList(String name)
        {
            fInstance.set(name, new LLValue().setList());
        }

        public virtual void setList(LLValue name)
        {
            fInstance.set(name, new LLValue().setList());
        }

        public virtual void setRecord(String name)
        {
            fInstance.set(name, new LLValue().setRecord());
        }

        public virtual void setRecord(LLValue name)
        {
            fInstance.set(name, new LLValue().setRecord());
        }

        public virtual void setTable(String name)
        {
            fInstance.set(name, new LLValue().setTable());
        }

        public virtual void setTable(LLValue name)
        {
            fInstance.set(name, new LLValue().setTable());
        }

        public virtual void setAssoc(String name)
        {
            fInstance.set(name, new LLValue().setAssoc());
        }

        /// <summary>
        /// Named setAssocKey, not setAssoc, because setAssoc(LLValue) already exists with the same
        /// parameter list and takes the assoc's argument. This one instead takes a name and stores
        /// a fresh assoc under it.
        /// </summary>
        public virtual void setAssocKey(LLValue name)
        {
            fInstance.set(name, new LLValue().setAssoc());
        }

        public virtual void setAssoc(String name, LLValue value)
        {
            fInstance.set(name, new LLValue().setAssoc(value));
        }

        public virtual void setAssoc(LLValue name, LLValue value)
        {
            fInstance.set(name, new LLValue().setAssoc(value));
        }

        public virtual void setAssocNotSet(String name)
        {
            fInstance.set(name, new LLValue().setAssocNotSet());
        }

        public virtual void setAssocNotSet(LLValue name)
        {
            fInstance.set(name, new LLValue().setAssocNotSet());
        }

        /// <summary>
        /// setValue by name hands over the caller's own wrapper, while the other named setters
        /// always make a new one.
        /// </summary>
        public virtual void setValue(String name, LLValue value)
        {
            fInstance.set(name, value);
        }

        public virtual void setValue(LLValue name, LLValue value)
        {
            fInstance.set(name, value);
        }

        /// <summary>
        /// Setters by position and name pass both keys to one fInstance.set(n, name, value) call,
        /// and they follow the same new-wrapper-per-call rule as the single-key setters.
        /// </summary>
        public virtual void setUndefined(int n, String name)
        {
            fInstance.set(n, name, new LLValue());
        }

        public virtual void setUndefined(int n, LLValue name)
        {
            fInstance.set(n, name, new LLValue());
        }

        public virtual void setNotSet(int n, String name)
        {
            fInstance.set(n, name, new LLValue().setNotSet());
        }

        public virtual void setNotSet(int n, LLValue name)
        {
            fInstance.set(n, name, new LLValue().setNotSet());
        }

        public virtual void setError(int n, String name, int value)
        {
            fInstance.set(n, name, new LLValue().setError(value));
        }

        public virtual void setError(int n, LLValue name, int value)
        {
            fInstance.set(n, name, new LLValue().setError(value));
        }

        public virtual void setInteger(int n, String name, int value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setInteger(int n, LLValue name, int value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setInteger(int n, String name, java.lang.Integer value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setInteger(int n, LLValue name, java.lang.Integer value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setInteger(int n, String name, String value)
        {
            fInstance.set(n, name, new LLValue().setInteger(value));
        }

        public virtual void setInteger(int n, LLValue name, String value)
        {
            fInstance.set(n, name, new LLValue().setInteger(value));
        }

        /// <summary>
        /// As in the single-key forms, setLong with an int or Integer goes through setLong so that
        /// the element is LLLong-backed.
        /// </summary>
        public virtual void setLong(int n, String name, int value)
        {
            fInstance.set(n, name, new LLValue().setLong(value));
        }

        public virtual void setLong(int n, LLValue name, int value)
        {
            fInstance.set(n, name, new LLValue().setLong(value));
        }

        public virtual void setLong(int n, String name, java.lang.Integer value)
        {
            fInstance.set(n, name, new LLValue().setLong(value));
        }

        public virtual void setLong(int n, LLValue name, java.lang.Integer value)
        {
            fInstance.set(n, name, new LLValue().setLong(value));
        }

        public virtual void setLong(int n, String name, long value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setLong(int n, LLValue name, long value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setLong(int n, String name, java.lang.Long value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setLong(int n, LLValue name, java.lang.Long value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setLong(int n, String name, String value)
        {
            fInstance.set(n, name, new LLValue().setLong(value));
        }

        public virtual void setLong(int n, LLValue name, String value)
        {
            fInstance.set(n, name, new LLValue().setLong(value));
        }

        public virtual void setDouble(int n, String name, float value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setDouble(int n, LLValue name, float value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setDouble(int n, String name, java.lang.Float value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setDouble(int n, LLValue name, java.lang.Float value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setDouble(int n, String name, double value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setDouble(int n, LLValue name, double value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setDouble(int n, String name, java.lang.Double value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setDouble(int n, LLValue name, java.lang.Double value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setDouble(int n, String name, String value)
        {
            fInstance.set(n, name, new LLValue().setDouble(value));
        }

        public virtual void setDouble(int n, LLValue name, String value)
        {
            fInstance.set(n, name, new LLValue().setDouble(value));
        }

        public virtual void setString(int n, String name, String value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setString(int n, LLValue name, String value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setDate(int n, String name, Date value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setDate(int n, LLValue name, Date value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setBoolean(int n, String name, bool value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setBoolean(int n, LLValue name, bool value)
        {
            fInstance.set(n, name, new LLValue(value));
        }

        public virtual void setList(int n, String name)
        {
            fInstance.set(n, name, new LLValue().setList());
        }

        public virtual void setList(int n, LLValue name)
        {
            fInstance.set(n, name, new LLValue().setList());
        }

        public virtual void setRecord(int n, String name)
        {
            fInstance.set(n, name, new LLValue().setRecord());
        }

        public virtual void setRecord(int n, LLValue name)
        {
            fInstance.set(n, name, new LLValue().setRecord());
        }

        public virtual void setTable(int n, String name)
        {
            fInstance.set(n, name, new LLValue().setTable());
        }

        public virtual void setTable(int n, LLValue name)
        {
            fInstance.set(n, name, new LLValue().setTable());
        }

        public virtual void setAssoc(int n, String name)
        {
            fInstance.set(n, name, new LLValue().setAssoc());
        }

        /// <summary>
        /// setAssocKey again avoids a clash, this time with setAssoc(int n, LLValue value), which
        /// has the same parameter types.
        /// </summary>
        public virtual void setAssocKey(int n, LLValue name)
        {
            fInstance.set(n, name, new LLValue().setAssoc());
        }

        public virtual void setAssoc(int n, String name, LLValue value)
        {
            fInstance.set(n, name, new LLValue().setAssoc(value));
        }

        public virtual void setAssoc(int n, LLValue name, LLValue value)
        {
            fInstance.set(n, name, new LLValue().setAssoc(value));
        }

        public virtual void setAssocNotSet(int n, String name)
        {
            fInstance.set(n, name, new LLValue().setAssocNotSet());
        }

        public virtual void setAssocNotSet(int n, LLValue name)
        {
            fInstance.set(n, name, new LLValue().setAssocNotSet());
        }

        /// <summary>
        /// The caller's wrapper is stored with no copy, as in the single-key setValue overloads.
        /// </summary>
        public virtual void setValue(int n, String name, LLValue value)
        {
            fInstance.set(n, name, value);
        }

        public virtual void setValue(int n, LLValue name, LLValue value)
        {
            fInstance.set(n, name, value);
        }

        /// <summary>
        /// Removal is forwarded along with its keys. remove(n, m) passes two positions, and what
        /// they mean is decided by the instance.
        /// </summary>
        public virtual void remove(int n)
        {
            fInstance.remove(n);
        }

        public virtual void remove(int n, int m)
        {
            fInstance.remove(n, m);
        }

        public virtual void remove(String name)
        {
            fInstance.remove(name);
        }

        public virtual void remove(LLValue name)
        {
            fInstance.remove(name);
        }

        /// <summary>
        /// fInstance is not replaced, unlike with setList() and the other key-less setters, so the
        /// wrapper still holds the same instance object afterwards.
        /// </summary>
        public virtual void removeAll()
        {
            fInstance.removeAll();
        }

        /// <summary>
        /// The hash comes from the instance, so wrappers sharing one instance hash alike. Equals,
        /// by contrast, ends with the instance's lower-case equals method.
        /// </summary>
        public override int GetHashCode()
        {
            return (fInstance.GetHashCode());
        }

        public override bool Equals(Object anObject)
        {
            LLValue value;
            // answer starts false, so any check below that fails leaves the result false.
            bool answer = false;

            // Anything that is not an LLValue, null among them, is unequal.
            if (anObject is LLValue)
            {
                value = (LLValue) anObject;
                // The cheap checks run first: the kinds must match, then size, then width, each
                // read through measure so that kinds lacking them compare as 0. For example, two
                // lists of 3 and 4 elements stop at the size check and equals is never called. The
                // else belongs to the reference test, so one shared instance is equal without
                // calling equals.
                if (type() == value.type())
                    if (measure(fInstance, false) == measure(value.fInstance, false))
                        if (measure(fInstance, true) == measure(value.fInstance, true))
                            if (fInstance == value.fInstance)
                                answer = true;
                            else
                                answer = fInstance.equals(value.fInstance);
            }
            return (answer);
        }

        /// <summary>
        /// The size, or the width, of an instance; 0 for a kind that has none, so that Equals can
        /// compare every kind.
        /// </summary>
        private static int measure(LLInstance instance, bool width)
        {
            // Only LLIllegalOperationException is caught. Any other exception from width or size
            // passes out through Equals.
            try
            {
                return width ? instance.width() : instance.size();
            }
            catch (LLIllegalOperationException)
            {
                return 0;
            }
        }

        /// <summary>
        /// Enumerators come straight from the instance without being wrapped. What they walk, and
        /// in which order, is defined there.
        /// </summary>
        public virtual LLNameEnumeration enumerateNames()
        {
            return (fInstance.enumerateNames());
        }

        public virtual LLNameEnumerationEx enumerateNamesEx()
        {
            return (fInstance.enumerateNamesEx());
        }

        public virtual LLValueEnumeration enumerateValues()
        {
            return (fInstance.enumerateValues());
        }

        /// <summary>
        /// Text output is done by the instance. crack is the static reader for the text form.
        /// </summary>
        public virtual void format(LLOutputStream stream)
        {
            fInstance.format(stream);
        }

        /// <summary>
        /// Reads one value from the text form. It peeks at one character, pushes it back and hands
        /// the stream to the crack method of the kind that character selects, so that method sees
        /// the stream from that character on.
        /// </summary>
        public static LLValue crack(LLInputStream stream)
        {
            LLInstance instance = null;
            int ch;

            try
            {
                // The end of the stream, -1, is not pushed back and matches no case below.
                ch = stream.read();
                if (ch != -1)
                    stream.unread(ch);
                switch (ch)
                {
                    // A digit or a minus sign selects LLInteger. The size of the number is not
                    // examined here, so a value becomes LLLong only when it starts with 'L' and
                    // LLDouble only when it starts with 'G'.
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                    case '-':
                        instance = LLInteger.crack(stream);
                        break;

                    case 'E':
                        instance = LLError.crack(stream);
                        break;

                    // The list reader is given its opening and closing characters as arguments
                    // rather than fixing them itself.
                    case '{':
                        instance = LLList.crack(stream, '{', '}');
                        break;

                    case '(':
                        instance = LLPoint.crack(stream);
                        break;

                    case 'A':
                        instance = LLAssoc.crack(stream);
                        break;

                    case 'V':
                        instance = LLTable.crack(stream);
                        break;

                    case 'R':
                        instance = LLRecord.crack(stream);
                        break;

                    case '\'':
                        instance = LLString.crack(stream);
                        break;

                    case '?':
                        instance = LLUndefined.crack(stream);
                        break;

                    case 'N':
                        instance = LLNotSet.crack(stream);
                        break;

                    case 'D':
                        instance = LLDate.crack(stream);
                        break;

                    case 'G':
                        instance = LLDouble.crack(stream);
                        break;

                    case 'L':
                        instance = LLLong.crack(stream);
                        break;

                    // Both 't' and 'f' select LLBoolean.
                    case 't':
                    case 'f':
                        instance = LLBoolean.crack(stream);
                        break;
                }
            }
            catch (IOException e)
            {
                // A read failure is thrown on as LLIOException.
                throw new LLIOException(e.Message);
            }
            // An unrecognised first character or the end of input gives an undefined value, never
            // null.
            if (instance == null)
                instance = new LLUndefined();
            // The parsed instance is wrapped in a new LLValue that no other wrapper shares.
            return (new LLValue(instance));
        }

        /// <summary>
        /// Binary output is done by the instance. read below is the static reader for the binary
        /// form.
        /// </summary>
        public virtual void write(LLOutputStream stream)
        {
            fInstance.write(stream);
        }

        /// <summary>
        /// Reads an int tag with readInt, matches it against the LL_ type codes, and lets that
        /// kind's read take the rest. Unlike crack, nothing is pushed back, so each kind's read
        /// starts just after the tag.
        /// </summary>
        public static LLValue read(LLInputStream stream)
        {
            LLInstance instance = null;
            int type;

            try
            {
                type = stream.readInt();
                switch (type)
                {
                    // For example, a tag equal to LL_STRING, -1, selects LLString.read, and a tag
                    // of 2, LL_INTEGER, selects LLInteger.read.
                    case LL_INTEGER:
                        instance = LLInteger.read(stream);
                        break;

                    case LL_ERROR:
                        instance = LLError.read(stream);
                        break;

                    case LL_LIST:
                        instance = LLList.read(stream);
                        break;

                    case LL_ASSOC:
                        instance = LLAssoc.read(stream);
                        break;

                    case LL_TABLE:
                        instance = LLTable.read(stream);
                        break;

                    case LL_POINT:
                        instance = LLPoint.read(stream);
                        break;

                    case LL_RECORD:
                        instance = LLRecord.read(stream);
                        break;

                    case LL_STRING:
                        instance = LLString.read(stream);
                        break;

                    case LL_UNDEFINED:
                        instance = LLUndefined.read(stream);
                        break;

                    case LL_NOTSET:
                        instance = LLNotSet.read(stream);
                        break;

                    case LL_DATE:
                        instance = LLDate.read(stream);
                        break;

                    case LL_DOUBLE:
                        instance = LLDouble.read(stream);
                        break;

                    case LL_BOOLEAN:
                        instance = LLBoolean.read(stream);
                        break;

                    case LL_LONG:
                        instance = LLLong.read(stream);
                        break;
                }
            }
            catch (IOException e)
            {
                // A read failure is thrown on, the same as in crack.
                throw new LLIOException(e.Message);
            }
            // An unknown tag gives an undefined value. Any bytes of that entry that were not read
            // stay in the stream.
            if (instance == null)
                instance = new LLUndefined();
            return (new LLValue(instance));
        }

        /// <summary>
        /// Hides Object.MemberwiseClone with a public virtual method. The object returned comes
        /// from base.MemberwiseClone, a shallow copy, so its fInstance is the same LLInstance
        /// object as this one's, just as with the copy constructor.
        /// </summary>
        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public new virtual Object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
