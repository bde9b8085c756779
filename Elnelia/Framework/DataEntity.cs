/*
 * Base for bindable entities. A property set through Set raises PropertyChanged, marks the entity
 * modified and starts a background validation. Values that are themselves INotifyPropertyChanged
 * or IHasModified are registered, so their changes surface as a change of the owning property and
 * their Modified flags count toward the entity's. Validate runs data-annotation validation and
 * keeps error lists per property, raising ErrorsChanged for each property whose list is cleared or
 * replaced. Derived setters must go through Set for any of this tracking to happen.
 */
namespace Elnelia.Framework
{
    using System;
    using System.Collections;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using Elnelia.Annotations;
    using Elnelia.Extensions.EventHandlerExtensions;


    public abstract class DataEntity : IDataEntity, INotifyPropertyChanged, INotifyDataErrorInfo, IHasModified
    {
        // Locks:
        private readonly object _validateLock = new object();


        // State fields:
        private bool _modified;
        /// <summary>
        /// Maps each subscribed member to the property name it was stored under, so a change inside
        /// the member is reported as that property.
        /// </summary>
        private readonly Dictionary<INotifyPropertyChanged, string> _membersWithNotifyPropertyChanged;
        /// <summary>
        /// Members whose Modified flag is ORed into this entity's Modified.
        /// </summary>
        private readonly List<IHasModified> _membersWithModified;
        /// <summary>
        /// Property name to error messages. It is a concurrent dictionary because validation runs
        /// as a task while GetErrors and HasErrors may read it.
        /// </summary>
        private readonly ConcurrentDictionary<string, List<string>> _errors;


        // Initialization method(s):
        protected DataEntity()
        {
            _membersWithNotifyPropertyChanged = new Dictionary<INotifyPropertyChanged, string>();
            _membersWithModified              = new List<IHasModified>();
            _errors                           = new ConcurrentDictionary<string, List<string>>();
        }


        // Public methods:
        public virtual void Validate()
        {
            // Serializes overlapping validations and AddErrorMessage, which both rewrite _errors.
            lock (_validateLock)
            {
                var validationContext = new ValidationContext(this, null, null);
                var validationResults = new List<ValidationResult>();
                // Passing true checks every validation attribute, not only Required. Failures are
                // collected into the list instead of being thrown.
                Validator.TryValidateObject(this, validationContext, validationResults, true);

                // Remove the errors of members that are now valid.
                foreach (string propertyName in _errors.Keys)
                {
                    // A stored property survives only if some result names it, so errors added
                    // through AddErrorMessage last only until a validation that does not report
                    // that property.
                    if (validationResults.All(result => result.MemberNames.All(memberName => memberName != propertyName)))
                    {
                        List<string> removedErrors;
                        _errors.TryRemove(propertyName, out removedErrors);
                        OnErrorsChanged(propertyName);
                    }
                }

                // Update the errors of members for which new errors exist:
                foreach (var group in validationResults.SelectMany(result => result.MemberNames, (result, memberName) => new
                {
                    result,
                    memberName
                }).GroupBy(a => a.memberName, a => a.result))
                {
                    // A result that names two members adds its message to both groups.
                    var errorMessages = group.Select(result => result.ErrorMessage).ToList();
                    // The new list replaces the old one instead of being merged with it, and
                    // ErrorsChanged is raised for every failing property on every run.
                    _errors.AddOrUpdate(group.Key, errorMessages, (key, value) => errorMessages);
                    OnErrorsChanged(group.Key);
                }
            }
        }

        public Task ValidateAsync()
        {
            // Validate runs as a task, so ErrorsChanged handlers can run on a thread other than
            // the caller's.
            return Task.Factory.StartNew(Validate);
        }

        public IEnumerable GetErrors(string propertyName)
        {
            // A null or empty name asks for entity-wide errors, so the messages of all properties
            // are returned flattened into one list.
            if (string.IsNullOrEmpty(propertyName))
            {
                var errors = new List<string>();
                foreach (var propertyErrors in _errors.Values)
                {
                    errors.AddRange(propertyErrors);
                }

                return errors;
            }

            List<string> values;
            _errors.TryGetValue(propertyName, out values);
            // A property with no stored errors gives null, not an empty sequence.
            return values;
        }

        public void ClearModified()
        {
            // Members are cleared as well as the entity's own flag, because the Modified getter
            // ORs both.
            foreach (IHasModified hasModified in _membersWithModified)
            {
                hasModified.ClearModified();
            }

            Modified = false;
        }


        // Public properties:
        [Browsable(false)]
        public bool HasErrors
        {
            // A property whose list is empty does not count as an error.
            get { return _errors.Values.Any(value => value != null && value.Count > 0); }
        }

        [Browsable(false)] // Don't include a modified setting on a Details view.
        public bool Modified
        {
            get
            {
                // True if the entity's own flag is set or any registered member reports itself
                // modified.
                return _modified || _membersWithModified.Any(member => member.Modified);
            }
            // The setter touches only the entity's own flag; members keep theirs until
            // ClearModified.
            protected set { _modified = value; }
        }


        // Events:
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;


        // Protected Methods:
        protected void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
        {
            // An equal value is no change, so nothing is unregistered, stored or raised.
            if (IsValueOrReferenceEqual(field, value))
            {
                return;
            }

            // The old value is unregistered before the assignment and the new one registered after
            // it, so subscriptions follow the field's contents.
            UnregisterMember(field);
            field = value;
            RegisterMember(field, propertyName);
            OnPropertyChanged(propertyName);
        }

        protected void RegisterMember<T>(T value, string propertyName = null)
        {
            // Null values have nothing to subscribe to and are ignored.
            if (value == null)
            {
                return;
            }

            var notifyPropertyChangedMember = value as INotifyPropertyChanged;
            // An object already registered keeps its first property name, so one object stored in
            // two properties reports changes under the first name only.
            if (notifyPropertyChangedMember != null && !_membersWithNotifyPropertyChanged.Keys.Contains(notifyPropertyChangedMember))
            {
                _membersWithNotifyPropertyChanged.Add(notifyPropertyChangedMember, propertyName);
                // The entity now subscribes to this member's changes until UnregisterMember
                // removes the handler.
                notifyPropertyChangedMember.PropertyChanged += OnMemberPropertyChanged;
            }

            var hasModifiedMember = value as IHasModified;
            // The Contains check keeps a member from being counted twice.
            if (hasModifiedMember != null && !_membersWithModified.Contains(hasModifiedMember))
            {
                _membersWithModified.Add(hasModifiedMember);
            }
        }

        protected void UnregisterMember<T>(T value)
        {
            if (value == null)
            {
                return;
            }

            var notifyPropertyChangedMember = value as INotifyPropertyChanged;
            // Only members registered earlier are unsubscribed; a value that was never registered
            // passes without effect.
            if (notifyPropertyChangedMember != null && _membersWithNotifyPropertyChanged.Keys.Contains(notifyPropertyChangedMember))
            {
                _membersWithNotifyPropertyChanged.Remove(notifyPropertyChangedMember);
                notifyPropertyChangedMember.PropertyChanged -= OnMemberPropertyChanged;
            }

            var hasModifiedMember = value as IHasModified;
            if (hasModifiedMember != null && _membersWithModified.Contains(hasModifiedMember))
            {
                _membersWithModified.Remove(hasModifiedMember);
            }
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged(string propertyName)
        {
            Modified = true; // When the property changes, the entity has been modified.
            PropertyChanged.Raise(this, new PropertyChangedEventArgs(propertyName));
#pragma warning disable 4014 // Because this call is not awaited, execution of the current method continues before the call is completed -- so don't wait.
            // Every property change starts a new validation, and overlapping runs wait on
            // _validateLock.
            ValidateAsync();
#pragma warning restore 4014
        }

        protected virtual void OnMemberPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string propertyName = null;
            var notifyPropertyChangedMember = sender as INotifyPropertyChanged;
            if (notifyPropertyChangedMember != null)
            {
                // An unregistered sender leaves propertyName null, which raises PropertyChanged
                // with a null name. For example, a member stored through Set under "Address" that
                // raises "Street" makes the entity raise "Address".
                _membersWithNotifyPropertyChanged.TryGetValue(notifyPropertyChangedMember, out propertyName);
            }

            OnPropertyChanged(propertyName);
        }

        protected static void IfPropertyChanged(PropertyChangedEventArgs e, string propertyName, Action action)
        {
            // A null or empty name means all properties changed, so the action runs then as well.
            if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == propertyName)
            {
                action();
            }
        }

        protected void AddErrorMessage<T>(Expression<Func<T>> propertyExpression, string errorMessage)
        {
            // A lambda such as () => Name gives the key "Name".
            AddErrorMessage(ExtractPropertyName(propertyExpression), errorMessage);
        }

        /// <summary>
        /// Raises ErrorsChanged for one property name; handlers then call GetErrors to read the new
        /// list.
        /// </summary>
        protected virtual void OnErrorsChanged(string propertyName)
        {
            if (ErrorsChanged != null)
            {
                ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
            }
        }

        protected static string ExtractPropertyName<T>(Expression<Func<T>> propertyExpression)
        {
            if (propertyExpression == null)
            {
                throw new ArgumentNullException("propertyExpression");
            }

            // Only a lambda whose body is a member access is accepted. An int property passed as
            // Func<object> has a Convert body and is rejected here.
            var memberExpression = propertyExpression.Body as MemberExpression;
            if (memberExpression == null)
            {
                throw new ArgumentException("The expression is not a member access expression.", "propertyExpression");
            }

            var property = memberExpression.Member as PropertyInfo;
            if (property == null)
            {
                throw new ArgumentException("The member access expression does not access a property.", "propertyExpression");
            }

            // Only the last member's name is returned, so () => a.B.C gives "C".
            return memberExpression.Member.Name;
        }

        protected bool IsValidPropertyName(string propertyName, bool allowNullOrEmpty = true)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                // Empty names stand for the whole entity, so the caller decides whether they are
                // acceptable.
                return allowNullOrEmpty;
            }

            PropertyInfo propertyInfo;
            try
            {
                // GetProperty finds public properties of the runtime type, including inherited
                // ones.
                propertyInfo = GetType().GetProperty(propertyName);
            }
            catch (AmbiguousMatchException)
            {
                // There are multiple properties with the same name. As this is valid
                //  behaviour (via 'new' keyword), it is not outwith this component to
                //  determine if the Property has been declared, so return true.
                return true;
            }

            // Null means no public property of that name exists on the runtime type.
            return (propertyInfo != null);
        }


        // Private methods:
        private void AddErrorMessage(string propertyName, string errorMessage)
        {
            // Under Validate's lock, so a background validation cannot interleave with this.
            lock (_validateLock)
            {
                List<string> propertyErrors;
                // propertyErrors stays null when the property has no entry yet.
                _errors.TryGetValue(propertyName, out propertyErrors);

                // A copy is changed, so readers never see a stored list being changed.
                propertyErrors = propertyErrors == null ? new List<string>() : new List<string>(propertyErrors);
                propertyErrors.Add(errorMessage);

                // Unlike Validate, this method raises no ErrorsChanged itself.
                _errors.AddOrUpdate(propertyName, propertyErrors, (key, value) => propertyErrors);
            }
        }

        private static bool IsValueOrReferenceEqual<T>(T inputA, T inputB)
        {
            // Value types are compared by the type's Equals, so equal structs count as no change.
            if (typeof(T).IsValueType)
            {
                return Equals(inputA, inputB);
            }
            // Reference types are compared by identity, so assigning an equal but distinct object,
            // such as a separately built string with the same text, still counts as a change.
            return (object) inputA == (object) inputB;
        }
    }
}
