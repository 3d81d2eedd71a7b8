using System;
using System.Globalization;

namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// Reads SVG path data (M, L, H, V, C, S, Q, T, A and Z, upper case absolute and lower case
	/// relative) into a <see cref="PathGeometry"/>. Each M starts a figure; quadratic curves
	/// become the equal cubic <see cref="BezierSegment"/>s. Malformed data throws
	/// <see cref="FormatException"/>.
	/// </summary>
	internal class PathDataParser
	{
		private readonly string _text;
		private int _pos;

		private PathGeometry _geometry;
		private PathFigure _figure;
		private Point _current;
		private Point _figureStart;
		private Point _lastControl;
		private char _lastCommand;

		private PathDataParser( string text )
		{
			// Null is read as empty text, so the loop in Run never starts and Parse gives a
			// geometry with no figures.
			_text = text ?? string.Empty;
		}

		/// <summary>
		/// Parses path data; null or blank data gives an empty geometry.
		/// </summary>
		public static PathGeometry Parse( string pathData )
		{
			return new PathDataParser( pathData ).Run();
		}

		private PathGeometry Run()
		{
			_geometry = new PathGeometry();
			SkipSeparators();

			char command = '\0';
			while ( _pos < _text.Length )
			{
				char c = _text[_pos];
				// Exponent letters are consumed inside ReadNumber, so any letter seen here is a
				// command. An unknown one throws in RunCommand.
				if ( char.IsLetter( c ) )
				{
					command = c;
					_pos++;
				}
				else if ( command == '\0' || command == 'Z' || command == 'z' )
				{
					// Numbers are only allowed while a command with operands is active: none
					// before the first letter and none right after Z.
					throw new FormatException( "Path data: a command letter is expected at position " + _pos + "." );
				}
				else if ( command == 'M' )
				{
					// Coordinates after a moveto are implicit linetos.
					command = 'L';
				}
				else if ( command == 'm' )
				{
					command = 'l';
				}

				// Without a new letter the last command repeats, so "L 1 2 3 4" adds two lines.
				RunCommand( command );
				// Recorded after the run so S and T can tell whether the previous segment was a
				// cubic or a quadratic curve.
				_lastCommand = command;
				SkipSeparators();
			}

			return _geometry;
		}

		private void RunCommand( char command )
		{
			bool relative = char.IsLower( command );
			Point origin = relative ? _current : new Point( 0, 0 );

			switch ( char.ToUpperInvariant( command ) )
			{
				case 'M':
					{
						Point p = ReadPoint( origin );
						// Every moveto adds a figure, so "M 1 1 M 2 2" gives two figures, the
						// first without segments.
						_figure = new PathFigure { StartPoint = p };
						_geometry.Figures.Add( _figure );
						_current = p;
						_figureStart = p;
						_lastControl = p;
						break;
					}
				case 'L':
					{
						AddSegment( new LineSegment { Point = ReadPoint( origin ) } );
						break;
					}
				case 'H':
					{
						double x = ReadNumber() + ( relative ? _current.X : 0 );
						AddSegment( new LineSegment { Point = new Point( x, _current.Y ) } );
						break;
					}
				case 'V':
					{
						double y = ReadNumber() + ( relative ? _current.Y : 0 );
						AddSegment( new LineSegment { Point = new Point( _current.X, y ) } );
						break;
					}
				case 'C':
					{
						Point c1 = ReadPoint( origin );
						Point c2 = ReadPoint( origin );
						Point end = ReadPoint( origin );
						AddBezier( c1, c2, end );
						break;
					}
				case 'S':
					{
						// The first control mirrors the previous second control through the
						// current point, so current (10,10) and last control (8,6) give (12,14).
						// After any other command it is the current point.
						Point c1 = IsOneOf( _lastCommand, "CcSs" ) ? Reflect( _lastControl ) : _current;
						Point c2 = ReadPoint( origin );
						Point end = ReadPoint( origin );
						AddBezier( c1, c2, end );
						break;
					}
				case 'Q':
					{
						Point control = ReadPoint( origin );
						Point end = ReadPoint( origin );
						AddQuadratic( control, end );
						break;
					}
				case 'T':
					{
						Point control = IsOneOf( _lastCommand, "QqTt" ) ? Reflect( _lastControl ) : _current;
						Point end = ReadPoint( origin );
						AddQuadratic( control, end );
						break;
					}
				case 'A':
					{
						double rx = Math.Abs( ReadNumber() );
						double ry = Math.Abs( ReadNumber() );
						double rotation = ReadNumber();
						// Flags are one character each and need no separator: "A5 5 0 1110 10"
						// reads large arc 1, sweep 1 and end (10,10).
						bool largeArc = ReadFlag();
						bool sweep = ReadFlag();
						Point end = ReadPoint( origin );
						AddSegment( new ArcSegment
						{
							Point = end,
							Size = new Size( rx, ry ),
							RotationAngle = rotation,
							IsLargeArc = largeArc,
							SweepDirection = sweep ? SweepDirection.Clockwise : SweepDirection.Counterclockwise
						} );
						break;
					}
				case 'Z':
					{
						if ( _figure != null )
						{
							_figure.IsClosed = true;
						}
						// Relative coordinates after Z count from the figure start.
						_current = _figureStart;
						_lastControl = _current;
						// A drawing command after Z starts a new figure at the same point.
						_figure = null;
						break;
					}
				default:
					throw new FormatException( "Path data: unknown command '" + command + "'." );
			}
		}

		private void AddBezier( Point c1, Point c2, Point end )
		{
			AddSegment( new BezierSegment { Point1 = c1, Point2 = c2, Point3 = end } );
			// Must follow AddSegment, which resets _lastControl to the end point.
			_lastControl = c2;
		}

		private void AddQuadratic( Point control, Point end )
		{
			Point start = _current;
			// Exact degree elevation: each cubic control lies two thirds of the way from an end
			// point to the quadratic control. Start (0,0), control (3,3) and end (6,0) give (2,2)
			// and (4,2).
			Point c1 = new Point( start.X + 2.0 / 3.0 * ( control.X - start.X ), start.Y + 2.0 / 3.0 * ( control.Y - start.Y ) );
			Point c2 = new Point( end.X + 2.0 / 3.0 * ( control.X - end.X ), end.Y + 2.0 / 3.0 * ( control.Y - end.Y ) );
			AddSegment( new BezierSegment { Point1 = c1, Point2 = c2, Point3 = end } );
			// Must follow AddSegment, which resets _lastControl to the end point. T mirrors this
			// quadratic control, not a cubic one.
			_lastControl = control;
		}

		private void AddSegment( PathSegment segment )
		{
			// Drawing with no open figure, after Z or before any M, starts one at the current
			// point, which is (0,0) at the very start.
			if ( _figure == null )
			{
				_figure = new PathFigure { StartPoint = _current };
				_geometry.Figures.Add( _figure );
			}

			_figure.Segments.Add( segment );

			Point end;
			switch ( segment.Type )
			{
				case PathSegmentType.Line:
					end = ( (LineSegment)segment ).Point;
					break;
				case PathSegmentType.Bezier:
					end = ( (BezierSegment)segment ).Point3;
					break;
				default:
					end = ( (ArcSegment)segment ).Point;
					break;
			}

			_current = end;
			_lastControl = end;
		}

		private Point Reflect( Point control )
		{
			return new Point( 2 * _current.X - control.X, 2 * _current.Y - control.Y );
		}

		private static bool IsOneOf( char c, string set )
		{
			return c != '\0' && set.IndexOf( c ) >= 0;
		}

		private Point ReadPoint( Point origin )
		{
			double x = ReadNumber();
			double y = ReadNumber();
			return new Point( origin.X + x, origin.Y + y );
		}

		private bool ReadFlag()
		{
			SkipSeparators();
			if ( _pos < _text.Length && ( _text[_pos] == '0' || _text[_pos] == '1' ) )
			{
				return _text[_pos++] == '1';
			}

			throw new FormatException( "Path data: an arc flag (0 or 1) is expected at position " + _pos + "." );
		}

		private double ReadNumber()
		{
			SkipSeparators();
			int start = _pos;
			// A sign is only taken first, so "10-5" reads as 10 and -5.
			if ( _pos < _text.Length && ( _text[_pos] == '+' || _text[_pos] == '-' ) )
			{
				_pos++;
			}

			bool digits = false;
			bool dot = false;
			while ( _pos < _text.Length )
			{
				char c = _text[_pos];
				if ( char.IsDigit( c ) )
				{
					digits = true;
				}
				else if ( c == '.' && !dot )
				{
					// A second dot ends the number, so "0.5.5" reads as 0.5 and .5.
					dot = true;
				}
				else
				{
					break;
				}
				_pos++;
			}

			if ( digits && _pos < _text.Length && ( _text[_pos] == 'e' || _text[_pos] == 'E' ) )
			{
				int mark = _pos;
				_pos++;
				if ( _pos < _text.Length && ( _text[_pos] == '+' || _text[_pos] == '-' ) )
				{
					_pos++;
				}
				if ( _pos < _text.Length && char.IsDigit( _text[_pos] ) )
				{
					while ( _pos < _text.Length && char.IsDigit( _text[_pos] ) )
					{
						_pos++;
					}
				}
				else
				{
					// Without exponent digits the position goes back to the e, which Run then
					// takes as a command letter.
					_pos = mark;
				}
			}

			// A lone sign or dot is not a number.
			if ( !digits )
			{
				throw new FormatException( "Path data: a number is expected at position " + start + "." );
			}

			// Invariant culture keeps '.' as the decimal separator whatever the thread culture is.
			return double.Parse( _text.Substring( start, _pos - start ), NumberStyles.Float, CultureInfo.InvariantCulture );
		}

		private void SkipSeparators()
		{
			while ( _pos < _text.Length && ( char.IsWhiteSpace( _text[_pos] ) || _text[_pos] == ',' ) )
			{
				_pos++;
			}
		}
	}
}
