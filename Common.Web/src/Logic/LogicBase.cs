/*
 * Base for placeholder controls whose children depend on a looked-up value: it holds Param and
 * Scope and wraps ParamFinder lookups with a validity check. Each GetParam overload returns null
 * without any lookup when the parameter fails IsValid. The overloads differ only in which
 * parameter name is used and whether a bad property path throws.
 */
namespace Common.Web.Logic
{
    using System;
    using System.Web.UI.WebControls;

    public abstract class LogicBase : PlaceHolder
    {
        private readonly ParamFinder paramFinder = new ParamFinder();


        private string param;
        public string Param
        {
            get { return this.param; }
            set { this.param = value; }
        }


        private string scope;
        public string Scope
        {
            get { return this.scope; }
            set { this.scope = value; }
        }

        protected virtual bool IsValid()
        {
            return this.IsValid(this.Param);
        }

        /// <summary>
        /// A name is usable when it is non-empty and either a Scope is set or the name starts with
        /// "parent", for example "parent.Text" with no Scope.
        /// </summary>
        protected virtual bool IsValid(string param)
        {
            if (string.IsNullOrEmpty(param))
            {
                return false;
            }

            if (string.IsNullOrEmpty(this.Scope)
                && !param.StartsWith(ParamFinder.PARENT))
            {
                return false;
            }

            return true;
        }

        protected object GetParam()
        {
            if (!this.IsValid())
            {
                return null;
            }

            // Without the flag, ParamFinder throws on a bad property path.
            return this.paramFinder.GetParam(this, this.Scope, this.Param);
        }

        protected object GetParam(bool errorOnMissingParam)
        {
            if (!this.IsValid())
            {
                return null;
            }

            return this.paramFinder.GetParam(this, this.Scope, this.Param, errorOnMissingParam);
        }

        protected object GetParam(string param)
        {
            if (!this.IsValid(param))
            {
                return null;
            }

            return this.paramFinder.GetParam(this, this.Scope, param);
        }

        protected object GetParam(string param, bool errorOnMissingParam)
        {
            if (!this.IsValid(param))
            {
                return null;
            }

            return this.paramFinder.GetParam(this, this.Scope, param, errorOnMissingParam);
        }
    }
}
