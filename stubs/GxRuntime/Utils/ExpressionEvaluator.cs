// Stand-in for the runtime's expression evaluator (GeneXus.Utils.ExpressionEvaluator) as the query
// viewer's client side formulas use it (002 gxpl_evaluate): an arithmetic expression (numbers,
// variables, + - * /, unary signs, parentheses) evaluated with the variables set by name.
using System;
using System.Globalization;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public class ExpressionEvaluator
	{
		string text;
		int pos;

		public ExpressionEvaluator(IGxContext context)
		{
			Variables = new GXProperties();
			Expression = "";
		}

		public string Expression { get; set; }
		public GXProperties Variables { get; private set; }
		public short ErrCode { get; private set; }
		public string ErrDescription { get; private set; }

		// The value of the expression; 0 with ErrCode 1 when it cannot be read or divides by zero.
		public decimal Evaluate()
		{
			text = Expression ?? "";
			pos = 0;
			ErrCode = 0;
			ErrDescription = "";
			try
			{
				decimal v = Sum();
				Skip();
				if (pos < text.Length)
					throw new FormatException("Unexpected '" + text[pos] + "'");
				return v;
			}
			catch (Exception e) when (e is FormatException || e is DivideByZeroException || e is OverflowException)
			{
				ErrCode = 1;
				ErrDescription = e.Message;
				return 0;
			}
		}

		void Skip()
		{
			while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++;
		}

		decimal Sum()
		{
			decimal v = Product();
			for (Skip(); pos < text.Length && (text[pos] == '+' || text[pos] == '-'); Skip())
				v = text[pos++] == '+' ? v + Product() : v - Product();
			return v;
		}

		decimal Product()
		{
			decimal v = Factor();
			for (Skip(); pos < text.Length && (text[pos] == '*' || text[pos] == '/'); Skip())
				v = text[pos++] == '*' ? v * Factor() : v / Factor();
			return v;
		}

		decimal Factor()
		{
			Skip();
			if (pos >= text.Length)
				throw new FormatException("Unexpected end of expression");
			char c = text[pos];
			if (c == '+' || c == '-')
			{
				pos++;
				return c == '-' ? -Factor() : Factor();
			}
			if (c == '(')
			{
				pos++;
				decimal v = Sum();
				Skip();
				if (pos >= text.Length || text[pos] != ')')
					throw new FormatException("Missing ')'");
				pos++;
				return v;
			}
			int start = pos;
			if (char.IsDigit(c) || c == '.')
			{
				while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
				return decimal.Parse(text.Substring(start, pos - start), NumberStyles.Float, CultureInfo.InvariantCulture);
			}
			while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_' || text[pos] == '&')) pos++;
			string name = text.Substring(start, pos - start).TrimStart('&');
			if (name.Length == 0 || !Variables.ContainsKey(name))
				throw new FormatException("Unknown variable '" + name + "'");
			return decimal.Parse(Variables.Get(name).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
		}
	}
}
