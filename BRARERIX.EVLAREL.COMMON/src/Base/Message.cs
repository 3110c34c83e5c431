using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized ;
using System.Runtime.Serialization;

namespace BRARERIX.EVLAREL.COMMON.Base
{
	/// <summary>
	///  A message object to be sent.
	/// </summary>
	[ Serializable() ]
	public class Message : NameObjectCollectionBase
	{
		#region fields
		/// <summary>
		/// itemName and itemValue stay parallel: the name at index i labels the list of row strings
		/// at itemValue[i]. Names stay unique because SetValue only adds a name it does not find.
		/// </summary>
		private ArrayList itemName;
		private ArrayList itemValue;
		private DataTable dt ;
		private string messageName ;
		public string tests ;
		private string eifID ;
		private string clientID;
		private string eqpID;
		private string userID;
		private bool hasError=false;
		private int    errorCode;
		private string errorMessage;
		private bool   isConnected;
		private DataTable dataTable;
		#endregion 

		/// <summary>
		/// Constructor
		/// </summary>
		public Message()
		{
			itemName = new ArrayList() ;
			itemValue = new ArrayList();
			dt = new DataTable();

		}

		/// <summary>
		/// Constructor used when the message is deserialized.
		/// </summary>
		protected Message( SerializationInfo info , StreamingContext context ) : base( info , context )
		{
			itemName = (ArrayList)info.GetValue( "itemName" , typeof( ArrayList ) );
			itemValue = (ArrayList)info.GetValue( "itemValue" , typeof( ArrayList ) );
			dt = (DataTable)info.GetValue( "dt" , typeof( DataTable ) );
			messageName = info.GetString( "messageName" );
			tests = info.GetString( "tests" );
			eifID = info.GetString( "eifID" );
			clientID = info.GetString( "clientID" );
			eqpID = info.GetString( "eqpID" );
			userID = info.GetString( "userID" );
			hasError = info.GetBoolean( "hasError" );
			errorCode = info.GetInt32( "errorCode" );
			errorMessage = info.GetString( "errorMessage" );
			isConnected = info.GetBoolean( "isConnected" );
			dataTable = (DataTable)info.GetValue( "dataTable" , typeof( DataTable ) );
		}

		/// <summary>
		/// Writes the message fields along with the base collection entries.
		/// </summary>
		public override void GetObjectData( SerializationInfo info , StreamingContext context )
		{
			base.GetObjectData( info , context );
			info.AddValue( "itemName" , itemName , typeof( ArrayList ) );
			info.AddValue( "itemValue" , itemValue , typeof( ArrayList ) );
			info.AddValue( "dt" , dt , typeof( DataTable ) );
			info.AddValue( "messageName" , messageName );
			info.AddValue( "tests" , tests );
			info.AddValue( "eifID" , eifID );
			info.AddValue( "clientID" , clientID );
			info.AddValue( "eqpID" , eqpID );
			info.AddValue( "userID" , userID );
			info.AddValue( "hasError" , hasError );
			info.AddValue( "errorCode" , errorCode );
			info.AddValue( "errorMessage" , errorMessage );
			info.AddValue( "isConnected" , isConnected );
			info.AddValue( "dataTable" , dataTable , typeof( DataTable ) );
		}

		#region Properties
		/// <summary>
		/// a name of the message to process.
		/// </summary>
		public string Name 
		{
			get { return messageName ; }
			set { messageName = value; }
		}

		/// <summary>
		/// an EIF ID 
		/// </summary>
		public string EIFID 
		{
			get { return eifID ; }
			set { eifID = value; }
		}

		/// <summary>
		/// a client ID that sent a message.
		/// </summary>
		public string ClientID
		{
			get { return clientID; }
			set { clientID = value; }
		}

		/// <summary>
		/// an equipment ID that sent a client.
		/// </summary>
		public string EQPID
		{
			get { return eqpID; }
			set { eqpID = value; }
		}

		/// <summary>
		/// a user ID that sent a client.
		/// </summary>
		public string UserID
		{
			get { return userID; }
			set { userID = value; }
		}

		/// <summary>
		/// define to have a return message and  errors.
		/// </summary>
		public bool HasError 
		{
			set {  hasError = value ; }
			get {  return hasError  ; }
		}

		/// <summary>
		/// a return result code.
		/// </summary>
		public int ErrorCode  
		{
			set { errorCode = value ; }
			get { return errorCode ; }
		}

		/// <summary>
		/// a return error message.
		/// </summary>
		public string ErrorMessage
		{
			set { errorMessage = value ; }
			get { return errorMessage ; }
		}

		/// <summary>
		/// a connecting status which has the client.
		/// </summary>
		public bool IsConnected
		{
			set { isConnected = value ; }
			get { return isConnected ; }
		}

		/// <summary>
		/// a request data column count. 
		/// </summary>
		public int RequestColumnCount
		{
			get
			{
				if( itemName == null ) return 0;
				else return itemName.Count ;
			}
		}

		/// <summary>
		/// a request data row count.
		/// </summary>
		public int RequestRowCount
		{
			get
			{
				ArrayList tmp = new ArrayList();
				int maxCount = 0;
				// Columns may hold different numbers of rows, so the longest one sets the count.
				// With column A holding two values and B one, this returns 2.
				for( int i =0 ;i < itemName.Count ; i++)
				{
					tmp = (ArrayList)itemValue[ i ];
					if( maxCount < tmp.Count ) maxCount = tmp.Count;
				}
				return maxCount ;
			}
		}

		/// <summary>
		///  a return data column count.
		/// </summary>
		public int DataColumnCount 
		{
			get  
			{ 
				// The counts read as 0 until SetDataTable supplies a table. The accessors below
				// use dataTable directly and need it set first.
				if( dataTable == null ) return 0;
				return dataTable.Columns.Count ; 
			}
		}

		/// <summary>
		/// a return data row count.
		/// </summary>
		public int DataCount
		{
			get
			{
				if( dataTable == null ) return 0;
				return dataTable.Rows.Count;
			}
		}

		/// <summary>
		/// Gets the member field from the column index.
		/// </summary>
		public string this[int columnIndex]
		{
			// Both single-key indexers read and write row 0.
			get { return this[ columnIndex , 0 ] ; }
			set { this[ columnIndex  , 0  ] = value ; }
		}

		/// <summary>
		/// Gets the member field from the column name.
		/// </summary>
		public string this[string name]
		{
			get { return this[ name , 0 ] ; }
			set { this[ name , 0 ] = value ; }
		}

		/// <summary>
		/// Gets the member field from the coulmn name.
		/// </summary>
		public string this[string name , int rowIndex]
		{
			get
			{
				// The first matching name wins. An unknown name reads as an empty string and is
				// ignored on write, since only SetValue adds columns.
				if ( itemName == null || ! ( itemName.Count > 0 ) ) return "";
				else
				{
					for( int i = 0 ;i < itemName.Count ; i++ )
					{
						if( (string)itemName[ i ] == name )
						{
							return this[ i , rowIndex ] ; 
						}
					}
					return "";
				}
			}
			set
			{
				if ( itemName == null || ! ( itemName.Count > 0 ) ) return ;
				for( int i = 0 ;i < itemName.Count ; i++ )
				{
					if( (string)itemName[ i ] == name)
					{
						this[ i , rowIndex ] = value ;
						return ;
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the member using the column index.
		/// </summary>
		public string this[int columnIndex , int rowIndex]
		{
			get
			{
                // Only a message with no columns reads as an empty string. Once columns exist, an
                // index outside the stored lists throws ArgumentOutOfRangeException from
                // ArrayList.
                if (itemName == null || !(itemName.Count > 0))
                {
                    return "";
                }
                else if (itemValue == null || !(itemValue.Count > 0))
                {
                    return "";
                }
                else
                {
                    ArrayList tmp = (ArrayList)itemValue[columnIndex];
                    return (string)tmp[rowIndex];
                }
			}
			set
			{
				// A write to a column outside the stored names is dropped without error.
				if( columnIndex >= itemName.Count || columnIndex < 0 ) return ;
				ArrayList tmp = (ArrayList)itemValue[ columnIndex ] ;
				if( tmp == null )
				{
					tmp = new ArrayList();
					tmp.Add( value ) ;
				}
				else if( rowIndex >= tmp.Count )
				{
					// A row index at or past the end appends instead of writing at that index, so
					// a column holding one value and written at row 5 gets the new value at row 1.
					tmp.Add( value ) ;
				}
				else
				{
					tmp[ rowIndex ] = value ;
					itemValue[ columnIndex ] = tmp ;
				}
			}
		}
		#endregion

		/// <summary>
		/// Sets the name and value to send the server at client
		/// with indicated column name in message.
		/// </summary>
		/// <param name="name">a column name to set in message</param>
		/// <param name="value">a string value to set indicated column name</param>
		public void SetValue( string name , string value )
		{
			// Each call adds one row. Calling with "A" twice leaves column A with two values
			// rather than replacing the first.
			int check = -1;
			ArrayList tmp = new ArrayList();
			for( int i = 0 ; i < itemName.Count ; i++ )
			{
				if( itemName[ i ].ToString() == name )
				{
					check = i ; 
					break ;
				}
			}
			if( check < 0 )
			{
				itemName.Add( name );
				tmp.Add( value ) ;
				itemValue.Add( tmp ) ;
			}
			else
			{
				tmp = (ArrayList)itemValue[ check ] ;
				tmp.Add( value )  ;
				itemValue[ check ] = tmp ;
			}
		}

		/// <summary>
		/// sets a DataTable filled in a return message.
		/// </summary>
		/// <param name="dt">a DataTable to fill return message.</param>
		public void SetDataTable( DataTable dt )
		{
			dataTable = dt ;
		}

		/// <summary>
		/// gets a DataTable class filled in a return message.
		/// </summary>
		/// <returns>a DataTable class filled.</returns>
		public DataTable GetDataTable()
		{
			return dataTable ; 
		}

		/// <summary>
		/// gets the DataTable's column by name.
		/// </summary>
		/// <param name="columnName">a column name to get DataColumn.</param>
		/// <returns></returns>
		public DataColumn GetDataColumn( string columnName ) 
		{
			// Returns null for an unknown name, while an index out of range throws.
			return dataTable.Columns[ columnName ] ;
		}

		/// <summary>
		/// gets the DataTable's column by index.
		/// </summary>
		/// <param name="columnIndex">a column index to get DataColumn.</param>
		/// <returns></returns>
		public DataColumn GetDataColumn( int columnIndex )
		{
			return dataTable.Columns[ columnIndex ] ;
		}

		/// <summary>
		/// gets the DataTable's row.
		/// </summary>
		/// <param name="rowIndex">a row index to get DataRow.</param>
		/// <returns></returns>
		public DataRow GetDataRow( int rowIndex )
		{
			return dataTable.Rows[ rowIndex ];
		}

		/// <summary>
		/// gets the message data to string.
		/// </summary>
		/// <param name="columnName">a column name to get data.</param>
		/// <param name="rowIndex">a row index to get data.</param>
		/// <returns></returns>
		public string GetData( string columnName , int rowIndex )
		{
			// A DBNull cell comes back as an empty string.
			return dataTable.Rows[ rowIndex ][ columnName ].ToString();
		}

		/// <summary>
		/// gets the message data to string.
		/// </summary>
		/// <param name="columnIndex">a column index to get data.</param>
		/// <param name="rowIndex">a row index to get data.</param>
		/// <returns></returns>
		public string GetData( int columnIndex , int rowIndex )
		{
			return dataTable.Rows[ rowIndex ][ columnIndex ].ToString();
		}

		/// <summary>
		/// gets the message column name string.
		/// </summary>
		/// <param name="columnIndex">a column index to get name.</param>
		/// <returns></returns>
		public string GetColumnName( int columnIndex )
		{
			// Names come from the request columns, not from the returned table counted by
			// GetColumnCount.
			if( itemName == null || ! ( columnIndex < itemName.Count ) ) return "";
			else return itemName[ columnIndex ].ToString() ; 
		}
		
		/// <summary>
		///  gets the message data column count.
		/// </summary>
		/// <returns></returns>
		public int GetColumnCount()
		{
			return dataTable.Columns.Count;
		}

		/// <summary>
		/// gets the message request data.
		/// </summary>
		/// <param name="columnIndex">a column index to get data.</param>
		/// <param name="arrayIndex">a row index of the column index.</param>
		/// <returns></returns>
		public string GetColumnValue( int columnIndex , int arrayIndex )
		{
			// Unlike the indexers, positions at or past the end read as an empty string instead of
			// throwing.
			if( itemValue == null || ! ( columnIndex < itemValue.Count ) ) return "";
			else
			{
				ArrayList col = (ArrayList)itemValue[ columnIndex ];
				if( ! ( arrayIndex < col.Count ) ) return "" ;
				return col[ arrayIndex ].ToString() ;
			}
		}
	}
}
