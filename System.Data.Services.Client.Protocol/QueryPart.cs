/*
 * Holds one query option as an operator and a formatted expression, and renders the pair as
 * "operator=expression".
 */
using System;
using System.Globalization;
using System.Data.Services.Client;

namespace System.Data.Services.Client.Protocol
{
    internal class QueryPart
    {
        private string queryOperator;
        private string formattedExpression;

        public string QueryOperator
        {
            get { return queryOperator; }
            set { queryOperator = value; }
        }

        public string FormattedExpression
        {
            get { return formattedExpression; }
            set { formattedExpression = value; }
        }

        public override string ToString()
        {
            // Uses the invariant culture so the text does not vary by locale; operator "top" with
            // expression "10" gives "top=10", and a null part becomes empty text.
            return String.Format(CultureInfo.InvariantCulture, "{0}={1}", this.QueryOperator, this.FormattedExpression);
        }
    }
}
